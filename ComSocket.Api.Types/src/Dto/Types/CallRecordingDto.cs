/*
 * Describes one recorded call: direction, peer name and number, own extension, start time, integer
 * duration and the recording's file path, which nothing here checks.
 */
using ComSocket.Api.Types.Model.Enums;
using System;
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class CallRecordingDto
    {
        public string Id { get; set; }
        public Direction CallDirection { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public string OwnExtension { get; set; }
        public DateTime StartTime { get; set; }
        public int Duration { get; set; }
        public string FilePath { get; set; }
    }
}
