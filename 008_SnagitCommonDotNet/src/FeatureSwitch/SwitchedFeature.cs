/*
 * Declares every switchable feature as an enum member. Each member's FeatureSwitch attribute
 * carries its lookup name, audience, whether a restart is needed, and help text. Members with
 * External audience also carry resource keys for a public title and descriptions. IFeatureSwitch
 * takes these members directly.
 */
using System.Runtime.Serialization.Json;

namespace SnagitCommonDotNet.FeatureSwitch
{
    /// <summary>
    /// Members take implicit values 0 to 9 in declaration order, so inserting one mid-list shifts
    /// the number of every later member, while adding at the end keeps existing values.
    /// </summary>
    [CodeGeneration.GenerateInteropDataObject]
    public enum SwitchedFeature
    {
        /// <summary>
        /// The attribute's Name text and the member identifier are spelled differently, for example
        /// Direct2D11WARP versus FEATURE_D2D11_WARP, so a string-keyed caller must know which of
        /// the two it is passing.
        /// </summary>
        [FeatureSwitch(Name = "Direct2D11WARP",
                    Audience = FeatureAudience.Development,
                    RestartRequired = true,
                    HelpText = "Use software rendering (Windows Advanced Rasterization Platform or WARP)"
                )]
        FEATURE_D2D11_WARP,

        /// <summary>
        /// Sets no Audience, so this switch gets whatever default the FeatureSwitch attribute
        /// defines; it is the only member left without one.
        /// </summary>
        [FeatureSwitch(Name = "DebugMenu",
                    RestartRequired = false,
                    HelpText = "Display the Debug menu (for both Snagit Capture and Snagit Editor)"
                )]
        FEATURE_DEBUG_MENU,

        /// <summary>
        /// The \n escapes split this help text into a heading line and three bullet lines.
        /// </summary>
        [FeatureSwitch(Name = "ShowDebugToolTip",
                    Audience = FeatureAudience.Development,
                    RestartRequired = true,
                    HelpText = "Provides additional tool tips:\n- in the combine/template dialog, a tool tip shows the full path of the template being hovered\n- in the callout shape drop down, a tool tip shows the technical shape name of the callout\n- over tray items, the tooltip has more information (full path, autosave, etc.)."
                )]
        SHOW_DEBUG_TOOL_TIP,

        /// <summary>
        /// External audience, and so it also sets PublicNameKey plus short and long description
        /// keys; only this member and FEATURE_QUICK_ANNOTATE set them.
        /// </summary>
        [FeatureSwitch(Name = "NewHdrCapture",
                    Audience = FeatureAudience.External,
                    RestartRequired = false,
                    HelpText = "Enables new HDR capture and conversion methods in Snagit Capture",
                    PublicNameKey = "FeatureNewHdrCaptureTitle",
                    PublicDescriptionKey = "FeatureNewHdrCaptureDescription",
                    PublicLongDescriptionKey = "FeatureNewHdrCaptureDescriptionLong"
                )]
        NEW_HDR_CAPTURE,

        [FeatureSwitch(Name = "UsePopupForShareFeedback",
                    Audience = FeatureAudience.Development,
                    RestartRequired = false,
                    HelpText = "Enables a popup used to indicate non-Share Link share progress")]
        USE_POPUP_FOR_SHARE_FEEDBACK,

        [FeatureSwitch(Name = "QuickAnnotate",
                    Audience = FeatureAudience.External,
                    RestartRequired = false,
                    HelpText = "Enables quick image annotation using Screen Draw tools for All-In-One captures",
                    PublicNameKey = "FeatureQuickAnnotateTitle",
                    PublicDescriptionKey = "FeatureQuickAnnotateDescription",
                    PublicLongDescriptionKey = "FeatureQuickAnnotateDescriptionLong"
                )]
        FEATURE_QUICK_ANNOTATE,

        /// <summary>
        /// CURSOR_TOOL and UCE_CAPTURE_WINDOW are the two Internal-audience switches, and both
        /// require a restart.
        /// </summary>
        [FeatureSwitch(Name = "CursorTool",
                    Audience = FeatureAudience.Internal,
                    RestartRequired = true,
                    HelpText = "Enables the new cursor tool"
                )]
        CURSOR_TOOL,

        [FeatureSwitch(Name = "UniversalCaptureWindow",
                    Audience = FeatureAudience.Internal,
                    RestartRequired = true,
                    HelpText = "Enables the new Universal Capture Experience main window"
                )]
        UCE_CAPTURE_WINDOW,

        [FeatureSwitch(Name = "NewMenuCapture",
                    Audience = FeatureAudience.Development,
                    RestartRequired = false,
                    HelpText = "Enables new Microsoft UI Automation based menu capture"
                )]
        NEW_MENU_CAPTURE,

        /// <summary>
        /// Last member, value 9, and one of five switches marked RestartRequired.
        /// </summary>
        [FeatureSwitch(Name = "OcrLibrarySearch",
                    Audience = FeatureAudience.Development,
                    RestartRequired = true,
                    HelpText = "Enables OCR library search functionality"
                )]
        OCR_LIBRARY_SEARCH
    };
}
