/*
 * Extends the location categories with status data: file system path and connection state, S3
 * connection status and current file distribution per category.
 */
using System;
using System.Collections.Generic;
using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Configuration.Model.Info
{
    public class FileDataLocationCategoryInfo : FileDataLocationCategories
    {
        public string FileSystemPath { get; set; }
        public bool FileSystemConnected { get; set; }
        public S3ConnectionStatus S3ConnectionStatus { get; set; }
        /// <summary>
        /// Both timestamps default to construction time: CreatedAt as local DateTime, CreateAtIso
        /// as round-trip ISO 8601 text with offset.
        /// </summary>
        public DateTime CreatedAt { get; set; } = DateTime.Now;
        public string CreateAtIso { get; set; } = DateTimeOffset.Now.ToString("O");
        public List<FileCategoryDataUsage> CurrentFileDistribution { get; set; }
    }
}
