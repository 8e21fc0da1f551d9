/*
 * Shows the goat warning image for four seconds when this object enters a trigger tagged
 * goatWarning, but only on level 2.
 */
using UnityEngine;
using System.Collections;

public class AnimalWarning : MonoBehaviour {
	public GameObject goatWarningImage;
	void Start () {
	
	} 
	
	void OnTriggerEnter (Collider col)
	{	
		if (col.tag=="goatWarning" && GameManager.Instance.i_CurrentLevel == 2 )
		{
			StartCoroutine(warning_Image());
		}
	}
	
	IEnumerator warning_Image()
	{
		goatWarningImage.SetActive(true);
		yield return new WaitForSeconds(4f);
		goatWarningImage.SetActive(false);
	}
}
