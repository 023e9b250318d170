/*
 * Aggregates everything about one user: identity fields; configuration objects for calls,
 * presence, CTI, chat, remote inquiry, fax and forwarding; and the related location, tenant,
 * feature profile, numbers, groups, favorites, permissions and messaging system.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class User
  {
    [Editable(false)]
    public int UserId { get; set; }
    [Editable(false)]
    public string Name { get; set; }
    [Editable(false)]
    public string UniquePrincipalName { get; set; }
    [Editable(false)]
    public bool IsLocked { get; set; }
    [Editable(false)]
    public string Comment { get; set; }
    [Editable(false)]
    public string EmailAddress { get; set; }
    /// <summary>
    /// The configuration objects and Favorites carry no Editable(false) mark, unlike the identity
    /// fields and the related Location, Tenant, FeatureProfile, Numbers, Groups, EnabledPermissions
    /// and MessagingSystem.
    /// </summary>
    public CallConfiguration CallConfiguration { get; set; }
    public PresenceConfiguration PresenceConfiguration { get; set; }
    public CtiConfiguration CtiConfiguration { get; set; }
    public ChatConfiguration ChatConfiguration { get; set; }
    public RemoteInquiryConfiguration RemoteInquiryConfiguration { get; set; }
    public FaxConfiguration FaxConfiguration { get; set; }
    public ForwardingConfiguration ForwardingConfiguration {get; set; }
    [Editable(false)]
    public Location Location { get; set; }
    [Editable(false)]
    public Tenant Tenant { get; set; }
    [Editable(false)]
    public FeatureProfile FeatureProfile { get; set; }
    [Editable(false)]
    public ICollection<Number> Numbers { get; set; }
    [Editable(false)]
    public ICollection<Group> Groups { get; set; }
    public ICollection<Favorite> Favorites { get; set; }
    [Editable(false)]
    public ICollection<Permission> EnabledPermissions { get; set; }
    [Editable(false)]
    public MessagingSystem MessagingSystem { get; set; }
  }
}
