/*
 * Reads OnlineMenu hierarchies from SQLite for the domain layer. GetHierarchies returns the flat
 * list of hierarchy headers. GetHierarchy also loads every node and leaf of one hierarchy and
 * links them into a tree in memory. Any failure is rethrown as POSSQLException with the
 * GetHierarchies status code, wrapping the original exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelriVik.Omni.Domain.DataModel.Base.Hierarchies;
using MelriVik.Omni.Domain.Services.Base.Hierarchies;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace Infrastructure.Data.SQLite.Hierarchies
{
    public class HierarchyRepository : IHierarchyRepository
    {
        public List<Hierarchy> GetHierarchies()
        {
            try
            {
                using (var conn = new Connection())
                {
                    HierarchyProvider hierarchyProvider = new HierarchyProvider();
                    // Only hierarchies of type OnlineMenu are returned.
                    return hierarchyProvider.GetList(conn, HierarchyType.OnlineMenu);
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GetHierarchies, ex);
            }
        }

        public Hierarchy GetHierarchy(string id)
        {
            try
            {
                using (var conn = new Connection())
                {
                    HierarchyProvider hierarchyProvider = new HierarchyProvider();
                    // If Get yields null, the hierarchy.Id access below throws and surfaces as a
                    // POSSQLException.
                    Hierarchy hierarchy = hierarchyProvider.Get(conn, HierarchyType.OnlineMenu, id);
                    HierarchyNodeProvider nodeProvider = new HierarchyNodeProvider();
                    HierarchyNodeLeafProvider nodeLinksProvider = new HierarchyNodeLeafProvider();

                    var allNodes = nodeProvider.GetList(conn, hierarchy.Id);
                    var allNodeLinks = nodeLinksProvider.GetList(conn, hierarchy.Id);
                    // Nodes and leaves come in as flat lists and are wired up by matching each
                    // item's ParentNode to a node's Id. For example, with A as a root, B under A
                    // and C under B, the result is A.Nodes = [B] and B.Nodes = [C]. The same node
                    // objects are shared between lists, so the tree is built in place.
                    foreach (var node in allNodes)
                    {
                        node.Leafs = allNodeLinks.Where(x => x.ParentNode == node.Id).ToList();
                        node.Nodes = allNodes.Where(x => x.ParentNode == node.Id).ToList();
                    }
                    // Only nodes whose ParentNode is null or empty become top-level. A node whose
                    // parent code matches no loaded node appears nowhere in the tree.
                    hierarchy.Nodes = allNodes.Where(x => string.IsNullOrEmpty(x.ParentNode)).ToList();

                    return hierarchy;
                }
            }
            catch (Exception ex)
            {
                throw new POSSQLException(SQLStatusCode.GetHierarchies, ex);
            }
        }
    }
}
