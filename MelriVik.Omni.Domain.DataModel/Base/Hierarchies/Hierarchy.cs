/*
 * Models a menu hierarchy as a tree. A Hierarchy holds its top-level nodes, and each node holds
 * child nodes and leaves. The Hierarchy and HierarchyNode constructors start their lists empty, so
 * a tree can be built by adding to them straight away. Each node and leaf also carries a
 * ParentNode id string, and nothing here keeps that id in step with where the element is nested.
 */
using System.Collections.Generic;

namespace MelriVik.Omni.Domain.DataModel.Base.Hierarchies
{
    public enum HierarchyType
    {
        OnlineMenu = 0,
    }

    /// <summary>
    /// Has no members, so a leaf's Type holds the unnamed value 0 unless a cast assigns another
    /// number.
    /// </summary>
    public enum HierarchyLeafType
    {
    }

    /// <summary>A menu hierarchy: nodes with child nodes and leaves.</summary>
    public class Hierarchy
    {
        public Hierarchy(string id)
        {
            Id = id;
            Nodes = new List<HierarchyNode>();
        }

        public string Id { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// A new Hierarchy's Type is OnlineMenu, because that member is 0.
        /// </summary>
        public HierarchyType Type { get; set; }
        public List<HierarchyNode> Nodes { get; set; }
    }

    public class HierarchyNode
    {
        public HierarchyNode(string id)
        {
            Id = id;
            Nodes = new List<HierarchyNode>();
            Leafs = new List<HierarchyLeaf>();
        }

        public string Id { get; set; }
        public string HierarchyCode { get; set; }
        public string ParentNode { get; set; }
        public string Description { get; set; }
        public string ImageId { get; set; }
        public int ChildrenOrder { get; set; }
        public int Indentation { get; set; }
        public int PresentationOrder { get; set; }
        public List<HierarchyNode> Nodes { get; set; }
        public List<HierarchyLeaf> Leafs { get; set; }
    }

    public class HierarchyLeaf
    {
        public HierarchyLeaf(string id)
        {
            Id = id;
        }

        public string Id { get; set; }
        public string HierarchyCode { get; set; }
        public string ParentNode { get; set; }
        public string Description { get; set; }
        public string ImageId { get; set; }
        public HierarchyLeafType Type { get; set; }
    }
}
