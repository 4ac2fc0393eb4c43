/*
 * Declares three event-handler delegate types, for keyboard, mouse and password-query events, each
 * taking the sender and a typed argument object.
 */
namespace AxEVTAVEX
{
    public delegate void IPDFQuickViewerEvents_ProcessKeyboardEventHandler(object sender, IPDFQuickViewerEvents_ProcessKeyboardEvent e);

    public delegate void IPDFQuickViewerEvents_ProcessMouseEventHandler(object sender, IPDFQuickViewerEvents_ProcessMouseEvent e);

    public delegate void IPDFQuickViewerEvents_QueryPasswordEventHandler(object sender, IPDFQuickViewerEvents_QueryPasswordEvent e);
}
