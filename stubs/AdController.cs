// Stand-in for Leadbolt's AdController: keeps the section last initialised and prints the ad it loads.
using System;

public class AdController {
	public const string TYPE_DISPLAY = "display";
	static string sectionId, type;
	public static void initAdWithSectionId(string sectionId, string type) { AdController.sectionId = sectionId; AdController.type = type; }
	public static void loadAd() { Console.WriteLine("Leadbolt: " + type + " ad of section " + sectionId + " loaded"); }
}
