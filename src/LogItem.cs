/// <summary>
/// One on-screen log line of RRDebugLog.
/// </summary>
public class LogItem
{
}
