/*
 * Defines the int-backed enumerations for PDF annotation kinds, caching, display, input, printing,
 * rotation, selection, tools, view history, window styles and zoom. Each carries a fixed
 * GuidAttribute from System.Runtime.InteropServices, so the type keeps a stable identifier when
 * exposed through COM interop. No enum here holds any logic; callers pass and compare these values
 * as plain integers.
 */
namespace EVTAVEX
{
using System.Runtime.InteropServices;

[Guid("7F9651E0-83EB-46E1-B7DA-A8D4BB021D8A")]
public enum PDF_ANNOTATION_TYPE : int
{
	PDF_ANNOTATION_LINK        = 1,
	PDF_ANNOTATION_COMMENT     = 2,
	PDF_ANNOTATION_STAMP       = 4,
	PDF_ANNOTATION_CONTROL     = 8,
	PDF_ANNOTATION_WATERMARK   = 16,
	PDF_ANNOTATION_ATTACHMENT  = 32,
	PDF_ANNOTATION_SOUND       = 64,
	PDF_ANNOTATION_MOVIE       = 128,
	PDF_ANNOTATION_3D          = 256,
	PDF_ANNOTATION_FREETEXT    = 512,
	PDF_ANNOTATION_LINE        = 1024,
	PDF_ANNOTATION_SQUARE      = 2048,
	PDF_ANNOTATION_CIRCLE      = 4096,
	PDF_ANNOTATION_POLYGON     = 8192,
	PDF_ANNOTATION_POLYLINE    = 16384,
	PDF_ANNOTATION_HIGHLIGHT   = 32768,
	PDF_ANNOTATION_UNDERLINE   = 65536,
	PDF_ANNOTATION_SQUIGGLY    = 131072,
	PDF_ANNOTATION_STRIKEOUT   = 262144,
	PDF_ANNOTATION_CARET       = 524288,
	PDF_ANNOTATION_INK         = 1048576,
	PDF_ANNOTATION_POPUP       = 2097152,
	PDF_ANNOTATION_SCREEN      = 4194304,
	PDF_ANNOTATION_PRINTERMARK = 8388608,
	PDF_ANNOTATION_TRAPNET     = 16777216,
	PDF_ANNOTATION_REDACT      = 33554432,
	/// <summary>
	/// NONE is 0, so testing any mask against it with &amp; always yields 0; compare for equality
	/// instead.
	/// </summary>
	PDF_ANNOTATION_NONE        = 0,
	PDF_ANNOTATION_UNKNOWN     = 536870912,
	PDF_ANNOTATION_OVERLAY     = 1073741824,
	/// <summary>
	/// -2147483648 is int.MinValue, the sign bit (bit 31), so a mask that includes it reads as a
	/// negative int. Bits 26 to 28 are not assigned to any member.
	/// </summary>
	PDF_ANNOTATION_SELECTION   = -2147483648,
}

[Guid("3CF60B21-8D32-4084-96DC-DD8304357D1A")]
public enum PDF_CACHE_MODE : int
{
	PDF_CACHE_MODE_NORMAL    = 4,
	PDF_CACHE_MODE_COMPACT   = 1,
	PDF_CACHE_MODE_EXTENSIVE = 10,
}

[Guid("A15D0304-FEDD-4ED1-8693-AAA11A12BF5B")]
public enum PDF_DEST_DISPLAY_MODE : int
{
	/// <summary>
	/// Value 2 is skipped, so casting 2 to this type yields a value that Enum.IsDefined reports as
	/// undefined.
	/// </summary>
	PDF_DEST_DISPLAY_MODE_XYZ  = 0,
	PDF_DEST_DISPLAY_MODE_FITP = 1,
	PDF_DEST_DISPLAY_MODE_FITH = 3,
	PDF_DEST_DISPLAY_MODE_FITV = 4,
	PDF_DEST_DISPLAY_MODE_FITR = 5,
	PDF_DEST_DISPLAY_MODE_FITB = 6,
	PDF_DEST_DISPLAY_MODE_FITBH = 7,
	PDF_DEST_DISPLAY_MODE_FITBV = 8,
}

[Guid("006775EC-C153-41CE-B06B-AE7E4D1A824C")]
public enum PDF_DISPLAY_MODE : int
{
	PDF_DISPLAY_MODE_SINGLE_PAGE            = 0,
	PDF_DISPLAY_MODE_SINGLE_PAGE_CONTINUOUS = 1,
	PDF_DISPLAY_MODE_TWO_UP                 = 2,
	PDF_DISPLAY_MODE_TWO_UP_CONTINUOUS      = 3,
	PDF_DISPLAY_MODE_ALBUM4                 = 4,
}

[Guid("BA5B10C9-812F-4510-BFEB-95F4B69938B8")]
public enum PDF_IMAGE_INTERPOLATION : int
{
	PDF_IMAGE_INTERPOLATION_NONE   = 0,
	PDF_IMAGE_INTERPOLATION_NORMAL = 1,
	PDF_IMAGE_INTERPOLATION_HIGH   = 2,
}

[Guid("29C732CF-FA71-471C-8074-BEAAFFE63F0E")]
public enum PDF_INPUT_EVENT : int
{
	PDF_INPUT_MESSAGE_KEYUP           = 0,
	PDF_INPUT_MESSAGE_KEYDOWN         = 1,
	PDF_INPUT_MESSAGE_LBUTTONUP       = 2,
	PDF_INPUT_MESSAGE_LBUTTONDOWN     = 3,
	PDF_INPUT_MESSAGE_LBUTTONDBLCLK   = 4,
	PDF_INPUT_MESSAGE_RBUTTONUP       = 5,
	PDF_INPUT_MESSAGE_RBUTTONDOWN     = 6,
	PDF_INPUT_MESSAGE_RBUTTONDBLCLK   = 7,
	PDF_INPUT_MESSAGE_MOUSEWHEELUP    = 8,
	PDF_INPUT_MESSAGE_MOUSEWHEELDOWN  = 9,
	PDF_INPUT_MESSAGE_SET_CURSOR      = 10,
	PDF_INPUT_MESSAGE_SELECT          = 11,
}

[Guid("F2893F39-7243-48E0-9EC5-4BB0C0B63C57")]
public enum PDF_POPUP_MODE : int
{
	PDF_POPUP_MODE_NONE     = 0,
	PDF_POPUP_MODE_READONLY = 1,
	PDF_POPUP_MODE_EDITABLE = 2,
}

[Guid("94F47B7B-A1B0-4FBF-8956-0276BEC1686B")]
public enum PDF_PRINT_PAGE_ORDER : int
{
	PDF_PRINT_PAGE_ORDER_HORZ           = 0,
	PDF_PRINT_PAGE_ORDER_VERT           = 1,
	PDF_PRINT_PAGE_ORDER_HORZ_REVERSED  = 2,
	PDF_PRINT_PAGE_ORDER_VERT_REVERSED  = 3,
}

[Guid("C6BF9920-1569-461D-AA25-E96D22C061CA")]
public enum PDF_PRINT_PAGE_SET : int
{
	PDF_PRINT_PAGE_SET_ALL         = 0,
	PDF_PRINT_PAGE_SET_ACTIVE_PAGE = 1,
	PDF_PRINT_PAGE_SET_CUSTOM      = 2,
}

[Guid("609F9592-1D6C-41D4-A780-5382BCB04297")]
public enum PDF_PRINT_PAGE_SUBSET : int
{
	PDF_PRINT_PAGE_SUBSET_ALL  = 0,
	PDF_PRINT_PAGE_SUBSET_ODD  = 1,
	PDF_PRINT_PAGE_SUBSET_EVEN = 2,
}

[Guid("D81A51D4-7738-4717-9F03-FF8D1539F635")]
public enum PDF_PRINT_ZOOM_MODE : int
{
	PDF_PRINT_ZOOM_MODE_ORIGINAL       = 0,
	PDF_PRINT_ZOOM_MODE_FIT_TO_AREA    = 1,
	PDF_PRINT_ZOOM_MODE_SHRINK_TO_AREA = 2,
}

[Guid("56E158CE-CD91-479B-9DA0-89F66E5A85EB")]
public enum PDF_ROTATION_ANGLE : int
{
	PDF_ROTATION_ANGLE_0   = 0,
	PDF_ROTATION_ANGLE_90  = 90,
	PDF_ROTATION_ANGLE_180 = 180,
	PDF_ROTATION_ANGLE_270 = 270,
}

[Guid("D5C2A10D-FC73-41AE-B216-797380C682BB")]
public enum PDF_SELECTION_TYPE : int
{
	PDF_SELECTION_TYPE_NOTHING = 0,
	PDF_SELECTION_TYPE_TEXT    = 1,
	PDF_SELECTION_TYPE_IMAGE   = 2,
}

[Guid("08B9EED0-7B4A-46B2-9FF7-69DE9909A6EE")]
public enum PDF_TEXT_RENDERING_MODE : int
{
	PDF_TEXT_RENDERING_MODE_NONE      = 0,
	PDF_TEXT_RENDERING_MODE_ANTIALIAS = 1,
	PDF_TEXT_RENDERING_MODE_CLEARTYPE = 2,
}

[Guid("8D40F69E-DDBC-4C7B-ABF5-8306A344C271")]
public enum PDF_TOOL : int
{
	PDF_TOOL_NONE        = 0,
	PDF_TOOL_TEXT_SELECT = 1,
	PDF_TOOL_IMAGE_SELECT= 2,
	PDF_TOOL_HAND        = 3,
	PDF_TOOL_ZOOM_IN     = 4,
	PDF_TOOL_ZOOM_OUT    = 5,
	PDF_TOOL_ZOOM_DYN    = 6,
}

[Guid("EF3DB142-119C-4600-88DA-5C1C7BE85882")]
public enum PDF_VIEW_HISTORY : int
{
	PDF_VIEW_HISTORY_IS_PREV = 0,
	PDF_VIEW_HISTORY_IS_NEXT = 1,
	PDF_VIEW_HISTORY_PREV    = 2,
	PDF_VIEW_HISTORY_NEXT    = 3,
}

[Guid("FB532515-F68A-49B4-BC0F-7F3ABB4C3889")]
public enum PDF_WINDOW_BORDER_STYLE : int
{
	PDF_WINDOW_STYLE_BORDER_NONE   = 0,
	PDF_WINDOW_STYLE_BORDER_NORMAL = 16,
	PDF_WINDOW_STYLE_BORDER_FLAT   = 32,
}

[Guid("D0C0E4C5-F21C-466C-A9FC-A52322CE8F7E")]
public enum PDF_WINDOW_SCROLL_STYLE : int
{
	PDF_WINDOW_STYLE_SCROLL_NONE   = 0,
	PDF_WINDOW_STYLE_SCROLL_AUTO   = 1,
	PDF_WINDOW_STYLE_SCROLL_ALWAYS = 2,
}

[Guid("5B579A31-C0D5-4BBA-A095-77F218F4C203")]
public enum PDF_ZOOM_MODE : int
{
	PDF_ZOOM_MODE_FREE        = 0,
	PDF_ZOOM_MODE_ACTUAL_SIZE = 1,
	PDF_ZOOM_MODE_FIT_PAGE    = 2,
	PDF_ZOOM_MODE_FIT_WIDTH   = 3,
	PDF_ZOOM_MODE_FIT_HEIGHT  = 4,
}

}
