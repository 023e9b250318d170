/*
 * Recording options for a user. The folder path is limited to 256 characters by annotation, and
 * its form is checked in Validate.
 */
using System;
using System.ComponentModel.DataAnnotations;
using IpPbx.Rest.CommonServices;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class UserRecordingSettings : ValidatedEntity
    {
        public bool RecordingEnabled { get; set; }
        public bool RecordAllCalls { get; set; }
        public bool StoreCallbackToSeparateFile { get; set; }
        [StringLength(256, ErrorMessage = "RecordedCallsFolder Max Length is 256")]
        public string RecordedCallsFolder { get; set; }

        public override void Validate()
        {
            base.Validate();
            // A null or empty folder skips the path check entirely.
            if (!string.IsNullOrEmpty(RecordedCallsFolder))
            {
                try
                {
                    // new Uri throws for a relative path, and the catch below turns that into the
                    // same ValidationException.
                    var uri = new Uri(RecordedCallsFolder);
                    var dirName = System.IO.Path.GetFullPath(RecordedCallsFolder);

                    // A local path must already be in full, normalized form, so C:\Rec\..\Calls
                    // fails. UNC paths skip this comparison.
                    if (!uri.IsUnc && dirName != RecordedCallsFolder)
                    {
                        throw new ValidationException("The path " + RecordedCallsFolder + " for RecordedCallsFolder is not correct");
                    }
                }
                catch (Exception)
                {
                    throw new ValidationException("The path " + RecordedCallsFolder + " for RecordedCallsFolder is not correct");
                }
            }
        }
    }
}
