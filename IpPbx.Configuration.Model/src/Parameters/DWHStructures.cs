using IpPbx.Configuration.Model.Entities;
using System;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// S3 Credentials
    /// </summary>
    public class S3Credentials
    {
        /// <summary>
        /// S3 AccessKey
        /// </summary>
        [Required]
        public string AccessKey { get; set; }

        /// <summary>
        /// S3 SecretKey
        /// </summary>
        [Required]
        public string SecretKey { get; set; }
    }


    /// <summary>
    /// S3 Configuration
    /// </summary>
    public class S3Configuration
    {
        /// <summary>
        /// Action
        /// </summary>
        public S3ConfigAction Action { get; set; }
        
        /// <summary>
        /// Service Url
        /// </summary>
        public string ServiceUrl { get; set; }

        /// <summary>
        /// Credentials
        /// </summary>
        public S3Credentials Credentials { get; set; }

    }
}
