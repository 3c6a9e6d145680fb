/*
 * Renders a string with a small set of HTML-like tags (bold, links and bullet lists) as a
 * TextBlock's inlines. Attaching and any change to Text or HyperlinkCommand rebuild the content
 * through UpdateText. UpdateText shows the string as plain text when it has nothing to encode or
 * when parsing fails. ParseText walks the string from the front, handing lists to ParseBulletList
 * and everything else to ParseNextTextSegment, and both shorten the string by reference. Links run
 * HyperlinkCommand with their href, take colours and focus style from resources, and can take
 * focus only while the TextBlock is visible.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Xaml.Behaviors;
using WPFCommonViewModel.Command;

namespace SnagitCommonDotNet.Behaviors
{
    /// <summary>
    /// This behavior allows for limited HTML support on text blocks.
    /// This should not be used to display untrusted content.
    /// </summary>
    public sealed class SimpleHtmlTextBlockBehavior : Behavior<TextBlock>
    {
        /// <summary>
        /// A command change also rebuilds the content, because each hyperlink copies the command
        /// when it is created.
        /// </summary>
        public static readonly DependencyProperty HyperlinkCommandProperty =
            DependencyProperty.Register("HyperlinkCommand", typeof(RelayCommand<string>), typeof(SimpleHtmlTextBlockBehavior), new PropertyMetadata(null, OnTextChanged));

        public RelayCommand<string> HyperlinkCommand
        {
            get => (RelayCommand<string>)GetValue(HyperlinkCommandProperty);
            set => SetValue(HyperlinkCommandProperty, value);
        }

        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register(nameof(Text), typeof(string), typeof(SimpleHtmlTextBlockBehavior), new PropertyMetadata(string.Empty, OnTextChanged));

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        /// <summary>
        /// Characters trimmed around list tags and items: the platform newline characters plus a
        /// space.
        /// </summary>
        private static char[] _whiteSpaceArray = Environment.NewLine.ToCharArray().Append(' ').ToArray();

        private const string BoldStartTag = "<b>";
        private const string BoldEndTag = "</b>";

        private const string BulletListStartTag = "<ul>";
        private const string BulletListEndTag = "</ul>";

        private const string BulletStartTag = "<li>";
        private const string BulletEndTag = "</li>";

        /// <summary>
        /// Links are recognized only in the exact form &lt;a href="url"&gt;text&lt;/a&gt;, with
        /// double quotes and no other attributes.
        /// </summary>
        private const string LinkStartOpenTag = "<a href=\"";
        private const string LinkStartCloseTag = "\">";
        private const string LinkEndTag = "</a>";

        private static void OnTextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var behavior = ((SimpleHtmlTextBlockBehavior)sender);
            behavior.OnTextChanged();
        }

        private void OnTextChanged()
        {
            UpdateText();
        }

        protected override void OnAttached()
        {
            // Visibility changes toggle link focusability, so links in a hidden TextBlock cannot
            // take keyboard focus.
            AssociatedObject.IsVisibleChanged += OnIsVisibleChanged;
            UpdateText();
        }

        protected override void OnDetaching()
        {
            AssociatedObject.IsVisibleChanged -= OnIsVisibleChanged;
            base.OnDetaching();
        }

        private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            UpdateFocusableHyperlinks();
        }

        private void UpdateFocusableHyperlinks()
        {
            if (AssociatedObject == null)
            {
                return;
            }

            var isVisible = AssociatedObject.IsVisible;
            foreach (var item in AssociatedObject.Inlines)
            {
                if (item is Hyperlink hyperlink)
                {
                    // Only top-level links are updated; links inside bullet items sit in nested
                    // TextBlocks and are not in this collection.
                    hyperlink.Focusable = isVisible;
                }
            }
        }

        // Text is assumed to NOT be encoded as we use the HTML tags for formatting
        private void UpdateText()
        {
            if (AssociatedObject == null)
            {
                return;
            }

            // Clears both the plain text and the inlines so nothing from the previous value
            // remains.
            AssociatedObject.Text = string.Empty;
            AssociatedObject.Inlines.Clear();
            var text = Text;
            // If encoding changes nothing, the string has no characters HTML encoding would alter,
            // so it has no tags; for example, "Save file" is shown directly, while "a < b" goes to
            // the parser.
            var encoded = WebUtility.HtmlEncode(text);
            if (text == encoded)
            {
                AssociatedObject.Text = text;
                return;
            }

            // False means a tag was unmatched, for example "<b>bold" with no "</b>"; the raw
            // string, tags included, is then shown as text.
            if (!ParseText(AssociatedObject.Inlines, text))
            {
                // for text with weird tags (ex unclosed)
                AssociatedObject.Text = Text;
            }

            UpdateFocusableHyperlinks();
        }

        private bool ParseText(InlineCollection inlines, string text)
        {
            // Each pass consumes one bullet list or one segment from the front of the string; any
            // failure ends the whole parse.
            while (!string.IsNullOrEmpty(text))
            {
                if (text.StartsWith(BulletListStartTag))
                {
                    // Whitespace after <ul> is dropped so the first <li> can be matched at the
                    // start.
                    text = text.Substring(BulletListStartTag.Length).TrimStart(_whiteSpaceArray);
                    if (!ParseBulletList(inlines, ref text))
                        return false;
                }
                else
                {
                    var inline = ParseNextTextSegment(ref text);
                    if (inline == null)
                        return false;

                    inlines.Add(inline);
                }
            }

            return true;
        }

        /*Note that this parsing will only work with well formed HTML as below(ignoring whitespace formatting)
        <ul>
        <li>Item 1</li>
        <li>Item 2</li>
        </ul>
        */
        private bool ParseBulletList(InlineCollection inlines, ref string text)
        {
            // A list with no </ul> anywhere in the remaining text fails before any item is added.
            if (!text.Contains(BulletListEndTag))
                return false;
            // Only <li> items and whitespace may come before </ul>; anything else fails the list.
            while (!text.StartsWith(BulletListEndTag))
            {
                text = text.TrimStart(_whiteSpaceArray);
                if (text.StartsWith(BulletStartTag))
                {
                    text = text.Substring(BulletStartTag.Length);
                    var endBulletTagIndex = text.IndexOf(BulletEndTag, System.StringComparison.Ordinal);
                    // An index of 0, as in an empty <li></li>, fails just like a missing </li>.
                    if (endBulletTagIndex > 0)
                    {
                        var parsed = text.Substring(0, endBulletTagIndex);
                        // Example: with "Item 1</li><li>Item 2</li></ul>", the parsed text is
                        // "Item 1" and the string resumes at the second <li>.
                        text = text.Substring(parsed.Length + BulletEndTag.Length);
                        // Each item gets its own TextBlock that starts with a space to separate
                        // the text from the bullet, and copies wrapping and font so item text
                        // matches the host.
                        var textBlock = new TextBlock(new Run {Text = " "})
                        {
                            TextWrapping = AssociatedObject.TextWrapping,
                            FontSize = AssociatedObject.FontSize,
                            FontFamily = AssociatedObject.FontFamily
                        };

                        // Item content follows the same tag rules; the result is ignored, so a
                        // malformed item keeps whatever inlines were parsed before the error.
                        ParseText(textBlock.Inlines, parsed);

                        var bullet = new System.Windows.Shapes.Ellipse
                        {
                            Height = 4,
                            Width = 4
                        };

                        // Setting the foreground directly on the shape only fetches the brush from the resource
                        // dictionary on DPI or theme change - so do a dynamic resource reference instead.
                        bullet.SetResourceReference(System.Windows.Shapes.Shape.FillProperty, "TextStrongBrush");

                        var bulletDecorator = new BulletDecorator
                        {
                            Bullet = bullet,
                            Child = textBlock,
                            Margin = new Thickness(0, 4, 0, 0)
                        };

                        // A newline goes before a bullet unless the host's Text already ends with
                        // one, so each bullet starts its own line.
                        if (!AssociatedObject.Text.EndsWith(Environment.NewLine))
                        {
                            inlines.Add(Environment.NewLine);
                        }
                        inlines.Add(bulletDecorator);
                    }
                    else
                        return false;
                }
                else
                    return false;

                text = text.TrimStart(_whiteSpaceArray);
            }

            //consume end tag
            text = text.Substring(BulletListEndTag.Length);
            return true;
        }

        private Inline ParseNextTextSegment(ref string text)
        {
            // Bold text must be non-empty and closed; "<b></b>" or a missing "</b>" returns null
            // and fails the parse. The content is not parsed again, so tags inside it appear
            // literally.
            if (text.StartsWith(BoldStartTag))
            {
                text = text.Substring(BoldStartTag.Length);
                var endBoldTagIndex = text.IndexOf(BoldEndTag, System.StringComparison.Ordinal);
                if (endBoldTagIndex > 0)
                {
                    var boldText = text.Substring(0, endBoldTagIndex);
                    text = text.Substring(boldText.Length + BoldEndTag.Length);
                    return new Run(boldText)
                    {
                        FontWeight = FontWeights.SemiBold
                    };
                }

                // no end tag found, don't strip any html from the input
                return null;
            }

            if (text.StartsWith(LinkStartOpenTag))
            {
                text = text.Substring(LinkStartOpenTag.Length);
                var endLinkStartTagIndex = text.IndexOf(LinkStartCloseTag, System.StringComparison.Ordinal);
                // The href must be non-empty and the link text non-empty and closed by </a>, or
                // null is returned; for example, "<a href="x">Go</a> now" yields a link to x
                // labelled Go and leaves " now".
                if (endLinkStartTagIndex > 0)
                {
                    var url = text.Substring(0, endLinkStartTagIndex);
                    text = text.Substring(url.Length + LinkStartCloseTag.Length);

                    var endLinkTagIndex = text.IndexOf(LinkEndTag, System.StringComparison.Ordinal);
                    if (endLinkTagIndex > 0)
                    {
                        var linkText = text.Substring(0, endLinkTagIndex);
                        text = text.Substring(linkText.Length + LinkEndTag.Length);

                        var hyperLink = new Hyperlink(new Run(linkText))
                        {
                            Command = HyperlinkCommand,
                            CommandParameter = url
                        };

                        ApplyHyperlinkDynamicColorBehavior(hyperLink);

                        return hyperLink;
                    }
                }
                return null;
            }

            // Plain text runs up to the next '<': "a<b>c</b>" yields the run "a" first. A '<' at
            // position 0 that opened no recognized tag, or no '<' at all, makes the rest of the
            // string a single run.
            var nextStartTagIndex = text.IndexOf('<');

            if (nextStartTagIndex > 0)
            {
                var nonTaggedText = text.Substring(0, nextStartTagIndex);
                text = text.Substring(nonTaggedText.Length);
                return new Run(nonTaggedText);
            }

            var run = new Run(text);
            text = string.Empty;
            return run;
        }

        /// <summary>
        /// Hovering swaps in the hover brush only while the link is enabled, and leaving restores
        /// the product brush.
        /// </summary>
        private void ApplyHyperlinkDynamicColorBehavior(Hyperlink hyperlink)
        {
            UpdateHyperlinkForeground(hyperlink);
            hyperlink.FocusVisualStyle = GetFocusVisualStyle();

            hyperlink.MouseEnter += OnHyperlinkMouseEnter;
            hyperlink.MouseLeave += OnHyperlinkMouseLeave;
        }

        private void OnHyperlinkMouseEnter(object sender, MouseEventArgs e)
        {
            if (sender is Hyperlink hyperlink && hyperlink.IsEnabled)
            {
                hyperlink.Foreground = GetResourceBrush("HyperlinkHoverBrush");
            }
        }

        private void OnHyperlinkMouseLeave(object sender, MouseEventArgs e)
        {
            if (sender is Hyperlink hyperlink)
            {
                UpdateHyperlinkForeground(hyperlink);
            }
        }

        private void UpdateHyperlinkForeground(Hyperlink hyperlink)
        {
            hyperlink.Foreground = GetResourceBrush("ProductBrush");
        }

        private Brush GetResourceBrush(string key)
        {
            // A missing key or a resource that is not a brush gives null.
            return AssociatedObject.TryFindResource(key) as Brush;
        }

        private Style GetFocusVisualStyle()
        {
            return AssociatedObject.TryFindResource("DashedOutlineFocusVisualStyle") as Style;
        }
    }
}
