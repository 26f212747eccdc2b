// Stand-in for the event payload type that DataEventHandlerFunction names; nothing reads a member.
public class CEvent
{
}
