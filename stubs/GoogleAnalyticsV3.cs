// Stand-in for the Google Analytics plugin: prints each hit instead of sending it.
using System;

public enum Fields { SCREEN_NAME }

public class EventHitBuilder {
	internal string category, action;
	public EventHitBuilder SetEventCategory(string category) { this.category = category; return this; }
	public EventHitBuilder SetEventAction(string action) { this.action = action; return this; }
}

public class GoogleAnalyticsV3 {
	public void StartSession() { Console.WriteLine("Analytics: session started"); }
	public void Dispose() { Console.WriteLine("Analytics: session ended"); }
	public void LogScreen(string title) { Console.WriteLine("Analytics: screen " + title); }
	public void SetOnTracker(Fields field, object value) { Console.WriteLine("Analytics: tracker " + field + " set to " + value); }
	public void LogEvent(EventHitBuilder builder) { Console.WriteLine("Analytics: event " + builder.category + " " + builder.action); }
}
