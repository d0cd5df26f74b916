// Stand-in for GongSolutions.Wpf.DragDrop's DragDrop: a list that is both drag source and drop
// target lets its items be reordered by dragging one onto another.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace GongSolutions.Wpf.DragDrop
{
    public static class DragDrop
    {
        public static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
            "IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDragSourceChanged));

        public static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached(
            "IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDropTargetChanged));

        private static object _draggedItem;

        public static void SetIsDragSource(UIElement target, bool value) => target.SetValue(IsDragSourceProperty, value);

        public static void SetIsDropTarget(UIElement target, bool value) => target.SetValue(IsDropTargetProperty, value);

        private static void OnIsDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ItemsControl list)
            {
                list.PreviewMouseLeftButtonDown -= OnMouseDown;
                list.PreviewMouseMove -= OnMouseMove;
                if ((bool)e.NewValue)
                {
                    list.PreviewMouseLeftButtonDown += OnMouseDown;
                    list.PreviewMouseMove += OnMouseMove;
                }
            }
        }

        private static void OnIsDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ItemsControl list)
            {
                list.AllowDrop = (bool)e.NewValue;
                list.Drop -= OnDrop;
                if ((bool)e.NewValue)
                {
                    list.Drop += OnDrop;
                }
            }
        }

        private static void OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            _draggedItem = ItemUnder((ItemsControl)sender, e.OriginalSource as DependencyObject);
        }

        private static void OnMouseMove(object sender, MouseEventArgs e)
        {
            // In this stub a drag starts on the first mouse move while the button is down;
            // GongSolutions waits until the pointer has moved past the system's minimum drag
            // distance.
            if (_draggedItem != null && e.LeftButton == MouseButtonState.Pressed)
            {
                System.Windows.DragDrop.DoDragDrop((DependencyObject)sender, _draggedItem, DragDropEffects.Move);
                _draggedItem = null;
            }
        }

        /// <summary>
        /// Moves the dragged item to the place of the item it is dropped on, or to the end.
        /// </summary>
        private static void OnDrop(object sender, DragEventArgs e)
        {
            var list = (ItemsControl)sender;
            if (list.ItemsSource is not IList items || e.Data.GetFormats().Length == 0)
            {
                return;
            }
            var dragged = e.Data.GetData(e.Data.GetFormats()[0]);
            var from = items.IndexOf(dragged);
            if (from < 0)
            {
                return;
            }
            var target = ItemUnder(list, e.OriginalSource as DependencyObject);
            var to = target == null ? items.Count - 1 : items.IndexOf(target);
            if (to >= 0 && to != from)
            {
                items.RemoveAt(from);
                // In this stub the item takes the target's index; GongSolutions places it before
                // or after the target, depending on where the pointer is over that item.
                items.Insert(to, dragged);
            }
        }

        private static object ItemUnder(ItemsControl list, DependencyObject element)
        {
            while (element != null && element != list)
            {
                var item = list.ItemContainerGenerator.ItemFromContainer(element);
                if (item != DependencyProperty.UnsetValue)
                {
                    return item;
                }
                element = VisualTreeHelper.GetParent(element);
            }
            return null;
        }
    }
}
