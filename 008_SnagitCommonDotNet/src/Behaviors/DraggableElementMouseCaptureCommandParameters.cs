/*
 * Holds an ItemsControl that acts as the dragging host, together with the dragged data. Both
 * values are fixed by the constructor, which accepts null.
 */
using System.Windows.Controls;

namespace SnagitCommonDotNet.Behaviors
{
    public sealed class DraggableElementMouseCaptureCommandParameters
    {
        public DraggableElementMouseCaptureCommandParameters(ItemsControl draggingHost, object dragData)
        {
            DraggingHost = draggingHost;
            DragData = dragData;
        }

        public ItemsControl DraggingHost { get; }

        public object DragData { get; }
    }
}
