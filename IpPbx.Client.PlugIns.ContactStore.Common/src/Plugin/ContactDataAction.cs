/*
 * Defines contact actions that carry button images or a pressed state. ContactDataActionWithIcon
 * keeps a main Icon plus optional mouse-over, pressed and disabled images, and each of these falls
 * back to Icon when unset. The class works out each image's MIME type from its first eight bytes
 * on first read. The toggle-button classes set ActionType to ToggleButton after the base
 * constructor runs and add a Pressed flag. Their XmlRoot keeps the serialized root element named
 * ContactDataAction.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace IpPbx.Client.PlugIns.ContactStore.Common.Plugin
{
    [Serializable]
    public class ContactDataActionWithIcon : ContactDataAction
    {
        private string iconMimeType;
        private byte[] iconMouseOver;
        private string iconMouseOverMimeType;
        private byte[] iconPressed;
        private string iconPressedMimeType;
        private byte[] iconDisabled;
        private string iconDisabledMimeType;
        /// <summary>
        /// Returns "image/png" only when the first eight bytes, read as two 32-bit words in the
        /// machine's byte order, equal the two fixed values; anything else, including null or
        /// arrays shorter than eight bytes, is reported as "image/jpeg".
        /// </summary>
        private static string GetImageMimeType(byte[] icon)
        {
            if (icon != null && icon.Length > 7)
            {
                uint firstWord = BitConverter.ToUInt32(icon, 0);
                uint secondWord = BitConverter.ToUInt32(icon, 4);
                if (firstWord == 1196314761U && secondWord == 169478669U)
                {
                    return "image/png";
                }
                BitConverter.ToUInt16(icon, 0);
                return "image/jpeg";
            }
            return "image/jpeg";
        }

        public ContactDataActionWithIcon()
        {
            // Runs after the base constructor, so this ActionType is the one instances start with.
            ActionType = ContactDataActionType.Button;
            Icon = null;
        }

        public ContactDataActionViewType ActionView { get; set; }

        public byte[] Icon { get; set; }

        public string IconMimeType
        {
            get
            {
                // The detected type is cached on first read, so replacing Icon later keeps the old
                // type unless this property is first set to a blank value.
                if (string.IsNullOrWhiteSpace(iconMimeType))
                {
                    iconMimeType = GetImageMimeType(Icon);
                }
                return iconMimeType;
            }
            set
            {
                iconMimeType = value;
            }
        }

        public byte[] IconMouseOver
        {
            get
            {
                // An unset mouse-over image falls back to Icon, and its MIME type is then detected
                // from Icon too.
                if (iconMouseOver == null)
                {
                    return Icon;
                }
                return iconMouseOver;
            }
            set
            {
                iconMouseOver = value;
            }
        }

        public string IconMouseOverMimeType
        {
            get
            {
                if (string.IsNullOrWhiteSpace(iconMouseOverMimeType))
                {
                    iconMouseOverMimeType = GetImageMimeType(IconMouseOver);
                }
                return iconMouseOverMimeType;
            }
            set
            {
                iconMouseOverMimeType = value;
            }
        }

        public byte[] IconPressed
        {
            get
            {
                // Falls back to Icon in the same way as IconMouseOver.
                if (iconPressed == null)
                {
                    return Icon;
                }
                return iconPressed;
            }
            set
            {
                iconPressed = value;
            }
        }

        public string IconPressedMimeType
        {
            get
            {
                if (string.IsNullOrWhiteSpace(iconPressedMimeType))
                {
                    iconPressedMimeType = GetImageMimeType(IconPressed);
                }
                return iconPressedMimeType;
            }
            set
            {
                iconPressedMimeType = value;
            }
        }

        public byte[] IconDisabled
        {
            get
            {
                // Falls back to Icon in the same way as IconMouseOver.
                if (iconDisabled == null)
                {
                    return Icon;
                }
                return iconDisabled;
            }
            set
            {
                iconDisabled = value;
            }
        }

        public string IconDisabledMimeType
        {
            get
            {
                if (string.IsNullOrWhiteSpace(iconDisabledMimeType))
                {
                    iconDisabledMimeType = GetImageMimeType(IconDisabled);
                }
                return iconDisabledMimeType;
            }
            set
            {
                iconDisabledMimeType = value;
            }
        }
    }

    
    [Serializable]
    [XmlRoot("ContactDataAction")]
    public class ContactDataActionToggleButton : ContactDataAction
    {
        public ContactDataActionToggleButton()
        {
            ActionType = ContactDataActionType.ToggleButton;
            Pressed = false;
        }

        public bool Pressed { get; set; }
    }

    [Serializable]
    [XmlRoot("ContactDataAction")]
    public class ContactDataActionToggleButtonWithIcon : ContactDataActionWithIcon
    {
        public ContactDataActionToggleButtonWithIcon()
        {
            // Runs after ContactDataActionWithIcon's constructor has set Button, so instances end
            // up as ToggleButton.
            ActionType = ContactDataActionType.ToggleButton;
            Pressed = false;
        }

        public bool Pressed { get; set; }
        public string NamePressed { get; set; }
    }
}
