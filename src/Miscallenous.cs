using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace TelteRio
{
    internal static class Miscallenous
    {
        /// <summary>
        /// Every folder below root, at any depth.
        /// </summary>
        public static string[] GetAllDirectories(string root)
        {
            return Directory.GetDirectories(root, "*", SearchOption.AllDirectories);
        }

        /// <summary>
        /// The path of a file or folder below root, relative to root. For example,
        /// Scenarios\Demo\a.scn relative to Scenarios is Demo\a.scn.
        /// </summary>
        public static string GetRelativePath(string root, string path)
        {
            root = Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            return Path.GetFullPath(path).Substring(root.Length + 1);
        }

        /// <summary>
        /// Adds one node for each element of each path, nested, and never the same node twice,
        /// so that with the tree's PathSeparator equal to separator a node's FullPath is its path.
        /// </summary>
        public static void PopulateTreeView(TreeView treeView, IEnumerable<string> paths, char separator)
        {
            foreach (var path in paths)
            {
                TreeNodeCollection nodes = treeView.Nodes;
                foreach (var element in path.Split(separator))
                {
                    TreeNode node = nodes[element] ?? nodes.Add(element, element);
                    nodes = node.Nodes;
                }
            }
        }

        /// <summary>
        /// The month of a Modified Julian Date, whose day 0 is 17 November 1858 at 00:00 UT.
        /// </summary>
        public static Months GetMonthFromMJD(double mjd)
        {
            return (Months)(new DateTime(1858, 11, 17).AddDays(mjd).Month - 1);
        }
    }
}
