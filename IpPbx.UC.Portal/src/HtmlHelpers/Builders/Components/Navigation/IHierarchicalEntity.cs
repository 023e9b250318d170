/*
 * A tree node of type T, linked to its parent and its child nodes.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components.Navigation
{
    using System.Collections.Generic;
    
    public interface IHierarchicalEntity<T>
    {
        T Parent { get; set; }
        ICollection<T> Children { get; set; }
        bool HasChildren { get; }
    }
}
