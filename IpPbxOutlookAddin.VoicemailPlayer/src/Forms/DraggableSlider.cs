/*
 * Slider whose value follows the pointer while the left button is held, and which reports a
 * finished drag to the enclosing voicemail player control. Mouse down captures the pointer. For
 * the slider named TrackSlider, it also marks the control as moving the position. Mouse up
 * releases capture and asks the control to apply the new position, or the new volume for
 * VolumeSlider. The enclosing control is found by walking fixed parent chains and is cached after
 * the first match.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace IpPbxOutlookAddin.VoicemailPlayer.Forms
{
    [ComVisible(false)]
    public class DraggableSlider : Slider
    {
        #region Fields

        /// <summary>
        /// Cached enclosing player control. The parent-chain lookups fill it, and
        /// CurrentUserControl reuses it on later calls.
        /// </summary>
        private VoicemailPlayer2013UserControl userControl;
        private Track track;

        #endregion

        public DraggableSlider()
        {
            // Lets a click anywhere on the bar jump the thumb to that point instead of stepping by
            // a page.
            IsMoveToPointEnabled = true;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Null when the template has no part with this name, and OnMouseMove then never sets
            // the value while dragging.
            this.track = this.Template.FindName("PART_Track", this) as Track;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e != null)
            {
                base.OnMouseMove(e);

                // While the left button stays pressed, the value tracks the pointer through the
                // track's own point-to-value mapping, even off the thumb.
                if (e.LeftButton == MouseButtonState.Pressed && this.track != null)
                    this.Value = this.track.ValueFromPoint(e.GetPosition(this.track));
            }
        }

        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            if (e != null)
            {
                // After the base handler, capture goes to the pressed element so that move and up
                // events keep arriving when the pointer leaves the slider during a drag.
                base.OnPreviewMouseDown(e);
                ((UIElement)e.OriginalSource).CaptureMouse();

                if (Name.Equals("TrackSlider") && CurrentUserControl() != null)
                    userControl.IsMovingPosition = true;
            }
        }

        protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
        {
            if (e != null)
            {
                // Capture is released before the control is told to apply the value, so the final
                // value set in OnMouseMove is the one used.
                base.OnPreviewMouseUp(e);
                ((UIElement)e.OriginalSource).ReleaseMouseCapture();

                if (Name.Equals("TrackSlider") && CurrentUserControl() != null)
                    userControl.SetFilePositionOfCurrentTrackSliderValue();

                if (Name.Equals("VolumeSlider") && CurrentUserControl() != null)
                    userControl.SetVolumePositionOfCurrentVolumeSliderValue();
            }
        }

        private VoicemailPlayer2013UserControl CurrentControlFromTrackSlider()
        {
            // Matches only the layout DockPanel, then StackPanel, then player control; any other
            // arrangement yields null.
            var dockPanel = Parent as DockPanel;

            if (dockPanel != null)
            {
                var stackPanel = dockPanel.Parent as StackPanel;

                if (stackPanel != null)
                    return userControl = stackPanel.Parent as VoicemailPlayer2013UserControl;
            }

            return null;
        }

        private VoicemailPlayer2013UserControl CurrentControlFromVolumeSlider()
        {
            // The volume slider sits one level deeper: StackPanel, then DockPanel, then
            // StackPanel, then player control.
            var stackPanel = Parent as StackPanel;

            if (stackPanel != null)
            {
                var dockPanel = stackPanel.Parent as DockPanel;

                if (dockPanel != null)
                {
                    var innerStackPanel = dockPanel.Parent as StackPanel;

                    if (innerStackPanel != null)
                        return userControl = innerStackPanel.Parent as VoicemailPlayer2013UserControl;
                }
            }

            return null;
        }

        private VoicemailPlayer2013UserControl CurrentUserControl()
        {
            // While nothing is cached, both layouts are tried in order. If neither matches, null
            // is returned and the search runs again on the next call.
            if (userControl == null)
            {
                if (CurrentControlFromTrackSlider() != null)
                    return userControl;
                
                if (CurrentControlFromVolumeSlider() != null)
                    return userControl;
            }
            else
                return userControl;

            return null;
        }
    }
}
