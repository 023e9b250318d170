/*
 * Maps an AudioMode value to one of three bitmap images packed in the IpPbx.Client.Plugin.Lync
 * assembly, for one-way WPF bindings. Any failure during conversion is logged, and the binding
 * then receives a null image.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media.Imaging;

using NLog;
using IpPbx.Client.ViewModel.Interfaces;
using ComSocket.Api.Types.Model.Enums;

namespace IpPbx.Client.Plugin.Lync.Converters
{
    public class AudioModeImageConverter : IValueConverter
    {
        /// <summary>
        /// A static NLog logger shared by all instances, used only to record conversion failures.
        /// </summary>
        private static readonly Logger Trace = LogManager.GetCurrentClassLogger();

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // Stays null if the cast or the image creation throws, so the binding target gets null
            // instead of an exception.
            BitmapImage image = null;

            // Unboxing needs value to be a boxed AudioMode; a null or any other type throws, and
            // the catch below handles it.
            try
            {
                // Select the correct image
                switch ((AudioMode)value)
                {
                case AudioMode.Handset:
                    image = new BitmapImage(new Uri("/IpPbx.Client.Plugin.Lync;component/Resources/png/device_phone_180.png", UriKind.RelativeOrAbsolute));
                    break;

                case AudioMode.Headset:
                    image = new BitmapImage(new Uri("/IpPbx.Client.Plugin.Lync;component/Resources/png/device_headset_180.png", UriKind.RelativeOrAbsolute));
                    break;

                case AudioMode.Handsfree:
                    image = new BitmapImage(new Uri("/IpPbx.Client.Plugin.Lync;component/Resources/png/active_call_mute_speaker_180_white.png", UriKind.RelativeOrAbsolute));
                    break;

                // An AudioMode value without its own case falls back to the headset image, the
                // same one that Headset gets.
                default:
                    image = new BitmapImage(new Uri("/IpPbx.Client.Plugin.Lync;component/Resources/png/device_headset_180.png", UriKind.RelativeOrAbsolute));
                    break;
                }
            }
            catch (Exception e)
            {
                // Only the exception message is logged, not the stack trace.
                Trace.Error(e.Message);
            }

            return image;
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // Conversion is one-way, so a TwoWay binding that uses this converter throws when it
            // writes back.
            throw new NotSupportedException();
        }
    }
}
