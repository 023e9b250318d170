/*
 * Describes configuration changes: KindOfChangeInfo names a kind of change and holds display names
 * keyed by string, and ChangeInfo records one change to an item's attribute, keeping its old and
 * new values as text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace IpPbx.Configuration.Model.Info
{
	public class KindOfChangeInfo
	{
		public int KindOfChange {get; set;}
		public string Name {get; set;}
		public Dictionary<string, string> DisplayNames {get; set;}
	}
}

namespace IpPbx.Configuration.Model.Info
{
	public class ChangeInfo
	{
		public KindOfChange Type {get; set;}
		public string OldValue {get; set;}
		public string NewValue {get; set;}
		public string ParentName {get; set;}
		public string ItemName {get; set;}
		public int ItemId {get; set;}
		public string ItemAttributeName {get; set;}
	}
}
