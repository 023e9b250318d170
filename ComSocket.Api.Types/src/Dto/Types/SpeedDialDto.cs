/*
 * One speed dial entry: name and number, the linked user's site and entity ids, the avatar choice,
 * the entity type and three dial flags. Every bool starts false.
 */
using ComSocket.Api.Types.Model.Enums;
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class SpeedDialDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public int UserSiteId { get; set; }
        public int UserEntityId { get; set; }
        public bool UseDefaultAvatar { get; set; }
        public string CustomBitmap { get; set; }
        public EntityType EntityType { get; set; }
        public bool DialImmediately { get; set; }
        public bool DirectCall { get; set; }
        public bool DeleteForDial { get; set; }
    }
}
