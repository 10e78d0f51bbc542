using System.Runtime.InteropServices;

namespace ACTCOMHLib
{
    /// <summary>
    /// The event interface of the control; the sink helper implements it.
    /// </summary>
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DActComHEvents
    {
    }

    /// <summary>
    /// The events of the control as .NET sees them; the event provider implements it.
    /// </summary>
    [ComVisible(false)]
    public interface _DActComHEvents_Event
    {
    }

    /// <summary>
    /// The coclass interface: the control's dispatch interface and its events.
    /// </summary>
    public interface ActComH : _DActComH, _DActComHEvents_Event
    {
    }
}
