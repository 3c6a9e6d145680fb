/*
 * Attaches HTML-backed popups to controls that already exist in a WPF tree. Load resolves the UI
 * language once, and then, for each tool, finds a control by its tooltip text or by its name.
 * AddToControl puts one EnhancedTooltip per target into a panel, together with a view model that
 * holds the content URI. When the registry flag is set, it also switches off the standard WPF
 * tooltips on the target and its template parts through ToggleToolTips. A static counter gives
 * each new popup a unique Name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Microsoft.Xaml.Behaviors.Core;
using SnagitCommonDotNet.Localization;
using static ObsaDex.DependencyInjection.Dependency;
using WPFCommonControls.ExtensionMethods;

namespace SnagitCommonDotNet.EnhancedTooltip
{

    /// <summary>
    /// Every member is static, and the only shared state is the popup name counter.
    /// </summary>
    public static class EnhancedTooltipLoader
    {
        /// <summary>
        /// Initializes and loads <see cref="EnhancedTooltip"/>s into the ui for the provided host element
        /// </summary>
        /// <param name="hostControl"></param>
        public static void Load(FrameworkElement hostControl)
        {
            // The language code comes from the current thread's UI culture and is resolved once
            // here, then passed to every BuildContentUri call below.
            string n = DependencyContainer.Resolve<ISupportedLanguageProvider>().GetTwoToThreeLetterCodeMapping(Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
            // A fuzzy match picks the first control whose string tooltip contains the description
            // text, so longer tooltip strings still match.
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolArrowDescription, BuildContentUri(contentFolder: "arrow-tool", language: n), hostControl);
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolBlurDescription, BuildContentUri(contentFolder: "blur-tool", language: n), hostControl);
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolCalloutDescription, BuildContentUri(contentFolder: "callout-tool", language: n), hostControl);
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolCropDescription, BuildContentUri(contentFolder: "crop-tool", language: n), hostControl);
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolCutoutDescription, BuildContentUri(contentFolder: "cut-out-tool", language: n), hostControl);
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolEraseDescription, BuildContentUri(contentFolder: "eraser-tool", language: n), hostControl);
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolFavoritesDescription, BuildContentUri(contentFolder: "favorites-tool", language: n), hostControl);
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolFillDescription, BuildContentUri(contentFolder: "fill-tool", language: n), hostControl);
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolHighlightDescription, BuildContentUri(contentFolder: "highlighter-tool", language: n), hostControl);
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolLineDescription, BuildContentUri(contentFolder: "line-tool", language: n), hostControl);
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolMagicWandDescription, BuildContentUri(contentFolder: "magic-wand-tool", language: n), hostControl);
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolMagnifyDescription, BuildContentUri(contentFolder: "magnify-tool", language: n), hostControl);
            // More tools is found by exact tooltip text, and the two name lookups after it point
            // the MoreToggle and EditToggle controls at the same more-tool content; any of the
            // three that is not found is skipped.
            AddToControl(ControlIdMode.ExactToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.MoreTools, BuildContentUri(contentFolder: "more-tool", language: n), hostControl);
            AddToControl(ControlIdMode.Name, ControlOrientation.Vertical, "MoreToggle", BuildContentUri(contentFolder: "more-tool", language: n), hostControl);
            AddToControl(ControlIdMode.Name, ControlOrientation.Vertical, "EditToggle", BuildContentUri(contentFolder: "more-tool", language: n), hostControl);
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolMoveDescription, BuildContentUri(contentFolder: "move-tool", language: n), hostControl);
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolPen, BuildContentUri(contentFolder: "pen-tool", language: n), hostControl);
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolSelection, BuildContentUri(contentFolder: "selection-tool", language: n), hostControl);
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolShape, BuildContentUri(contentFolder: "shape-tool", language: n), hostControl);
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolSimplifiedUIDescription, BuildContentUri(contentFolder: "simplify-tool", language: n), hostControl);
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolStampDescription, BuildContentUri(contentFolder: "stamp-tool", language: n), hostControl);
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolStepDescription, BuildContentUri(contentFolder: "step-tool", language: n), hostControl);
            AddToControl(ControlIdMode.FuzzyToolTip, ControlOrientation.Vertical, SnagitCommonDotNetRes.Resources.ToolTextDescription, BuildContentUri(contentFolder: "text-tool", language: n), hostControl);
        }

        /// <summary>
        /// Constructs valid SourceUri to EnhancedTooltip Html for WebView2
        /// </summary>
        /// <param name="contentFolder">folder with html, resides in WebView2 VirtualHost DOmain - 'LocalFiles'</param>
        /// <param name="language"></param>
        /// <returns></returns>
        public static string BuildContentUri(string contentFolder, string language=null)
        {
            // A null or empty language falls back to the same lookup that Load performs.
            if (string.IsNullOrEmpty(language))
                language = DependencyContainer.Resolve<ISupportedLanguageProvider>().GetTwoToThreeLetterCodeMapping(Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName); 

            // For contentFolder crop-tool, this yields the path EnhancedTooltips/crop-tool/
            // followed by the language code and /index.html.
            return $"http://LocalFiles/EnhancedTooltips/{contentFolder}/{language}/index.html";
                
        }

        /// <summary>
        /// Adds an EnhancedTooltip to a tooltip bearing control using the provided <paramref name="controlIdMode" />
        /// <paramref name="controlSearch" />
        /// </summary>
        /// <param name="controlIdMode"></param>
        /// <param name="controlOrientation"></param>
        /// <param name="controlSearch">basically control name, or toolip text</param>
        /// <param name="sourceUri">path to html</param>
        /// <param name="hostElement">search root element for control</param>
        public static void AddToControl(ControlIdMode controlIdMode, ControlOrientation controlOrientation, string controlSearch, string sourceUri, FrameworkElement hostElement)
        {
            DependencyObject control = null;
            // Name lookup also serves as the fallback for any ControlIdMode value that is not
            // listed.
            switch (controlIdMode)
            {
                case ControlIdMode.ExactToolTip:
                    control = FindByToolTipText(hostElement, controlSearch, exactMatch: true);
                    break;
                case ControlIdMode.FuzzyToolTip:
                    control = FindByToolTipText(hostElement, controlSearch, exactMatch: false);
                    break;
                case ControlIdMode.Name:
                default:
                    control = FindByName(hostElement, controlSearch);
                    break;
            }

            // A search that finds nothing adds no popup and raises no error.
            if (control == null)
                return;

            AddToControl(control, controlOrientation, sourceUri, hostElement);
            
        }

        /// <summary>
        /// Increments only when a new popup is created, not when an existing one is updated, so
        /// names run DynamicPopupFrame1, DynamicPopupFrame2 and onward.
        /// </summary>
        private static int _popupIdFactory = 1;

        /// <summary>
        /// Adds an <see cref="EnhancedTooltip"/> to a target control
        /// </summary>
        /// <param name="control"></param>
        /// <param name="controlOrientation"><see cref="ControlOrientation.Horizontal"/> point at tooltip target vertically, <see cref="ControlOrientation.Vertical"/> point at tooltip target horizontally</param>
        /// <param name="sourceUri">path to html content to be displayed</param>
        /// <param name="hostElement">container of <paramref name="control"/></param>
        public static void AddToControl(DependencyObject control, ControlOrientation controlOrientation, string sourceUri, FrameworkElement hostElement, double offset= 0.0, double pointOffset = 0.0)
        {

            // Horizontal orientation places the popup to the right of the target, and Vertical
            // places it below.
            PlacementMode placement = PlacementMode.Right;
            if (controlOrientation == ControlOrientation.Vertical)
            {
                placement = PlacementMode.Bottom;
            }

            //attempt to find "root" ui panel - determined by ribbon
            Panel panel = (hostElement as ContentControl)?.Content as Panel ?? control.FindVisualAncestor<Panel>();
            // The host's ContentControl Content is used if it is a Panel; otherwise the nearest
            // Panel ancestor of the control is used. If neither exists, nothing is added.
            if (panel == null)
            {
                return;
            }

            //only one EnhancedTooltip per control
            EnhancedTooltip existingTooltip = panel.Children.OfType<EnhancedTooltip>().FirstOrDefault(tooltip => tooltip.PlacementTarget == control);
            // Matching is done by PlacementTarget reference, so a repeated call for the same
            // control replaces only the URI; orientation and offsets keep their first values.
            if (existingTooltip != null)
            {
                //if exists, update its uri and return
                ((EnhancedTooltipVm)existingTooltip.DataContext).ToolTipSourceUri = sourceUri;
                return;
            }

            // The view model reads the target's ActualWidth and ActualHeight now, so the size at
            // this moment fixes all later offsets.
            EnhancedTooltipVm tooltipVm = new EnhancedTooltipVm(control, controlOrientation, sourceUri, offset, pointOffset);
            // The cast throws InvalidCastException when the found target is a DependencyObject
            // that is not a UIElement.
            EnhancedTooltip popup = new EnhancedTooltip((UIElement)control)
            {
                Name = $"DynamicPopupFrame{_popupIdFactory++}",
                Placement = placement,
                DataContext = tooltipVm
            };

                // The popup becomes a child of the panel, which is also where the duplicate check
                // above looks on the next call.
                panel.Children.Add(popup);

                //disable standard tooltips
                //the dependency property FindIsMouseOver was not equaling the desired state
                //so drilling into the treeview and disabling it this way gets around that
                if (Registry.RegistryConfig.GetValue(Registry.BoolItem.EnableEnhancedTooltips))
                {
                    // Goes through the view model's latch, so the template walk runs only when the
                    // state actually changes.
                    tooltipVm.ToggleDefaultTooltips(false);
                }
        }

        /// <summary>
        ///     Toggles default wpf tooltips to be enabled or disabled.
        /// </summary>
        public static void ToggleToolTips(DependencyObject dependencyObject, bool enable = false)
        {
            // The flag is set on the object itself; only Controls are walked further, and anything
            // else gets just this flag.
            ToolTipService.SetIsEnabled(dependencyObject, enable);

            if (dependencyObject is Control control)
            {
                // ScrollViewers and controls with no template content stop the walk here.
                if (control.Template == null || !control.Template.HasContent || control is ScrollViewer)
                    return;
                // LoadContent builds a new tree from the template; its root and every child
                // returned by FindChildrenInVisualTree get the same setting, each through a
                // recursive call.
                var contentDO = control.Template.LoadContent();
                if (contentDO == null)
                    return;

                ToggleToolTips(contentDO, enable);
                List<DependencyObject> children = contentDO.FindChildrenInVisualTree<DependencyObject>();
                if(children != null)
                {
                    foreach (var child in children)
                    {
                        if(child != null)
                            ToggleToolTips(child, enable);
                    }
                }
            }
        }

        /// <summary>
        /// A depth-first, pre-order walk over visual children that returns the first match. Only
        /// tooltips that are strings take part, so a tooltip object never matches a non-null
        /// search.
        /// </summary>
        private static DependencyObject FindByToolTipText(DependencyObject dependencyObject, string soughtText, bool exactMatch=true)
        {
            string t = ToolTipService.GetToolTip(dependencyObject) as string;
            // Contains is ordinal and case-sensitive, so in fuzzy mode the text "Crop" matches a
            // tooltip of "Crop (C)" but not one of "crop".
            if (t == soughtText || (!exactMatch && t?.Contains(soughtText) == true)) 
                return dependencyObject;
            //find child recursion
            int childCount = VisualTreeHelper.GetChildrenCount(dependencyObject);
            for (int i = 0; i < childCount; i++)
            {
                DependencyObject result = FindByToolTipText(VisualTreeHelper.GetChild(dependencyObject,i), soughtText, exactMatch);
                if (result != null)
                    return result;
            }
            return null;
        }


        /// <summary>
        /// Checks are made in this order: the element's own Name, its tooltip object, named
        /// template parts, Menu or MenuItem items, a Popup's child, and finally visual children.
        /// The first hit wins.
        /// </summary>
        private static DependencyObject FindByName(DependencyObject dependencyObject, string soughtName)
        {
            if (dependencyObject is FrameworkElement fe)
            {
                if (fe.Name == soughtName)
                    return dependencyObject;

                // A tooltip that is itself an element tree is searched too, since it is not a
                // visual child of the element.
                if (fe.ToolTip is DependencyObject tt)
                {
                    var result = FindByName(tt, soughtName);
                    if (result != null) return result;
                }
            }

            //check toolbar item template parts
            if (dependencyObject is Control control && control.Template != null && control.Template.HasContent)
            {
                // FindName on the template looks up named parts within this control's applied
                // template.
                var item = control.Template.FindName(soughtName, control);
                if (item != null)
                    return item as DependencyObject;
                if (!(control is ScrollViewer))
                {
                    // The template is loaded again into a new tree, and that copy is searched by
                    // name; ScrollViewers are skipped.
                    var item2 = (control.Template.LoadContent() as FrameworkElement)?.FindName(soughtName);
                    if (item2 != null)
                        return item2 as DependencyObject;
                }
            }

            // A Menu searches only its Items that are DependencyObjects, and returns null without
            // walking its visual children.
            if (dependencyObject is Menu menu)
            {
                foreach (var menuItem in menu.Items)
                {
                    var dO = menuItem as DependencyObject;
                    var result = dO == null ? null : FindByName(dO, soughtName);
                    if (result != null)
                        return result;
                }
                return null;
            }

            // A MenuItem works the same way as a Menu: its submenu items are searched, and its
            // visual children are not.
            if (dependencyObject is MenuItem menuItem2)
            {
                foreach (var menuItem in menuItem2.Items)
                {
                    var dO = menuItem as DependencyObject;
                    var result = dO == null ?  null : FindByName(dO, soughtName);
                    if (result != null)
                        return result;
                }
                return null;
            }

            // A Popup's Child is searched directly, and its visual children are not walked after a
            // miss.
            if (dependencyObject is Popup popup)
            {
                var result = popup.Child == null ? null : FindByName(popup.Child, soughtName);
                if (result != null) 
                    return result;
                return null;
            }

            //find child recursion
            int childCount = VisualTreeHelper.GetChildrenCount(dependencyObject);
            // Recurses into each visual child in index order and stops at the first non-null
            // result.
            for (int i = 0; i < childCount; i++)
            {
                DependencyObject result = FindByName(VisualTreeHelper.GetChild(dependencyObject, i), soughtName);
                if (result != null)
                    return result;
            }

            return null;
        }
    }
}
