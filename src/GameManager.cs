/// <summary>
/// Keeps the current level number in one shared instance, created on first access.
/// </summary>
public class GameManager {
	
	private static GameManager instance = null;
	
	public int i_CurrentLevel;
	
	private GameManager() {}
	public static GameManager Instance
	{
		get
		{
			if(instance == null)
			{
				instance = new GameManager();
			}
			return instance;
		}
	}
}
