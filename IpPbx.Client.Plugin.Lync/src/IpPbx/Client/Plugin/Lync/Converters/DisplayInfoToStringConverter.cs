/*
 * Turns call display info into text for WPF bindings. A TimeSpan becomes a clock-style duration,
 * and a DisconnectReason becomes the plugin's Resources string whose property has the same name as
 * the reason. Any other input, null included, becomes an empty string. Disconnect reasons not
 * listed fall back to the UnknownCaller text, and the converter works in one direction only.
 */
using System;
using System.Globalization;
using System.Windows.Data;

using IpPbx.Client.Plugin.Lync.Properties;
using IpPbx.Client.ViewModel.Interfaces;
using ComSocket.Api.Types.Model.Enums;

namespace IpPbx.Client.Plugin.Lync.Converters
{
    /// <summary>
    /// Has no fields, so the converter holds no state between calls.
    /// </summary>
    public class DisplayInfoToStringConverter : IValueConverter
    {
        /// <summary>
        /// Converts a duration or a disconnect reason to a string.
        /// </summary>
        /// <param name="value">The duration as TimeSpan or the disconnect reason</param>
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // The is test matches only a boxed TimeSpan; a null value fails both type tests and
            // reaches the empty-string branch.
            if (value is TimeSpan)
            {
                TimeSpan duration = (TimeSpan)value;
                
                // The Hours component picks the pattern: 4 min 5 s gives "04:05" and 1 h 2 min 3 s
                // gives "01:02:03". The colons are escaped because custom TimeSpan formats need
                // literal characters escaped or formatting throws. Neither pattern includes days,
                // so 1 day 2 h shows "02:00:00" and exactly one day shows "00:00".
                return duration.ToString(duration.Hours == 0 ? "mm\\:ss" : "hh\\:mm\\:ss");
            }
            else if (value is DisconnectReason)
            {
                // Convert disconnect reasons
                switch ((DisconnectReason)value)
                {
                // Each case returns the Resources property that shares the reason's name. That
                // text comes from the plugin's resource lookup, and the culture argument of
                // Convert is never read.
                case DisconnectReason.Disconnected:
                    return Resources.Disconnected;

                case DisconnectReason.Busy:
                    return Resources.Busy;
                    
                case DisconnectReason.Rejected:
                    return Resources.Rejected;
                    
                case DisconnectReason.Canceled:
                    return Resources.Canceled;
                    
                case DisconnectReason.Transferred:
                    return Resources.Transferred;
                    
                case DisconnectReason.JoinedConference:
                    return Resources.JoinedConference;
                    
                case DisconnectReason.NoAnswer:
                    return Resources.NoAnswer;
                    
                case DisconnectReason.TooLate:
                    return Resources.TooLate;
                    
                case DisconnectReason.DirectCallImpossible:
                    return Resources.DirectCallImpossible;
                    
                case DisconnectReason.WrongNumber:
                    return Resources.WrongNumber;
                    
                case DisconnectReason.Unreachable:
                    return Resources.Unreachable;
                    
                case DisconnectReason.CallDiverted:
                    return Resources.CallDiverted;
                    
                case DisconnectReason.CallRoutingFailed:
                    return Resources.CallRoutingFailed;
                    
                case DisconnectReason.PermissionDenied:
                    return Resources.PermissionDenied;
                
                case DisconnectReason.NetworkCongestion:
                    return Resources.NetworkCongestion;
                    
                case DisconnectReason.NoChannelAvailable:
                    return Resources.NoChannelAvailable;
                    
                case DisconnectReason.NumberChanged:
                    return Resources.NumberChanged;
                    
                case DisconnectReason.IncompatibleDestination:
                    return Resources.IncompatibleDestination;
                    
                case DisconnectReason.BadAddressFormat:
                    return Resources.BadAddressFormat;
                                        
                case DisconnectReason.SecurityNegotiationFailed:
                    return Resources.SecurityNegotiationFailed;
                    
                case DisconnectReason.SubstituteNumberDenied:
                    return Resources.SubstituteNumberDenied;
                    
                // Reasons ending in TonesAvailable map to their own resource strings instead of
                // reusing the base reason's text. A new variant therefore needs both a case here
                // and a matching resource entry.
                case DisconnectReason.DisconnectedTonesAvailable:
                    return Resources.DisconnectedTonesAvailable;
                    
                case DisconnectReason.BusyTonesAvailable:
                    return Resources.BusyTonesAvailable;
                    
                case DisconnectReason.RejectedTonesAvailable:
                    return Resources.RejectedTonesAvailable;
                    
                // The enum member and the resource property are both spelled
                // CancelledTonesAvailable, while the base reason above is spelled Canceled; a
                // rename has to keep both names aligned.
                case DisconnectReason.CancelledTonesAvailable:
                    return Resources.CancelledTonesAvailable;
                    
                case DisconnectReason.TransferredTonesAvailable:
                    return Resources.TransferredTonesAvailable;
                    
                case DisconnectReason.JoinedConferenceTonesAvailable:
                    return Resources.JoinedConferenceTonesAvailable;
                    
                case DisconnectReason.NoAnswerTonesAvailable:
                    return Resources.NoAnswerTonesAvailable;
                    
                case DisconnectReason.TooLateTonesAvailable:
                    return Resources.TooLateTonesAvailable;
                    
                case DisconnectReason.DirectCallImpossibleTonesAvailable:
                    return Resources.DirectCallImpossibleTonesAvailable;
                    
                case DisconnectReason.WrongNumberTonesAvailable:
                    return Resources.WrongNumberTonesAvailable;
                    
                case DisconnectReason.UnreachableTonesAvailable:
                    return Resources.UnreachableTonesAvailable;
                    
                case DisconnectReason.CallDivertedTonesAvailable:
                    return Resources.CallDivertedTonesAvailable;
                    
                case DisconnectReason.CallRoutingFailedTonesAvailable:
                    return Resources.CallRoutingFailedTonesAvailable;
                    
                case DisconnectReason.PermissionDeniedTonesAvailable:
                    return Resources.PermissionDeniedTonesAvailable;
                    
                case DisconnectReason.NetworkCongestionTonesAvailable:
                    return Resources.NetworkCongestionTonesAvailable;
                    
                case DisconnectReason.NoChannelAvailableTonesAvailable:
                    return Resources.NoChannelAvailableTonesAvailable;
                    
                case DisconnectReason.NumberChangedTonesAvailable:
                    return Resources.NumberChangedTonesAvailable;
                    
                case DisconnectReason.IncompatibleDestinationTonesAvailable:
                    return Resources.IncompatibleDestinationTonesAvailable;
                    
                case DisconnectReason.BadAddressFormatTonesAvailable:
                    return Resources.BadAddressFormatTonesAvailable;
                    
                case DisconnectReason.SecurityNegotiationFailedTonesAvailable:
                    return Resources.SecurityNegotiationFailedTonesAvailable;
                    
                case DisconnectReason.SubstituteNumberDeniedTonesAvailable:
                    return Resources.SubstituteNumberDeniedTonesAvailable;
                                        
                // This reason has no TonesAvailable counterpart in the switch.
                case DisconnectReason.WaitingForControlledDevice:
                    return Resources.WaitingForControlledDevice;

                // A DisconnectReason not listed above, such as an integer cast to the enum or a
                // member without a case here, shows the UnknownCaller text rather than an empty
                // string.
                default:
                    return Resources.UnknownCaller;
                }
            }
            else
            {
                // Any other type, or null, yields an empty string, so the bound text appears blank
                // rather than showing the object's ToString.
                return String.Empty;
            }
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // Only one-way bindings can use this converter, because writing a string back throws.
            throw new NotSupportedException();
        }
    }
}
