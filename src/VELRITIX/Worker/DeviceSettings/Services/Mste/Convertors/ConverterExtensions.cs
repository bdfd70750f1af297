using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace VELRITIX.Worker.DeviceSettings.Services.Mste.Convertors
{
    /// <summary>
    /// These are XML helpers shared by the MSTE converters.
    /// </summary>
    internal static class ConverterExtensions
    {
        /// <summary>
        /// Adds a reqursive string value to a XNode
        /// </summary>
        /// <param name="baseNode"></param>
        /// <param name="path">Array of properties from baseNode to the String value</param>
        /// <param name="value">String value to add</param>
        /// <returns>XNode added, the one with String value</returns>
        public static XElement AddStringValue(this XElement baseNode, IList<string> path, string value)
        {
            if (baseNode == null)
            {
                throw new ArgumentNullException("baseNode");
            }

            if (path == null)
            {
                throw new ArgumentNullException("path");
            }

            if (path.Count == 0)
            {
                throw new ArgumentOutOfRangeException("path", "path should have at least 1 part");
            }

            var currentNode = baseNode;
            // For path ["A","B","C"], this makes or reuses A and then B, and returns the new C
            // element.
            for (int i = 0; i < path.Count - 1; i++)
            {
                // Every element takes the namespace of baseNode, not of the node it is added
                // under, so the whole path stays in the root's namespace.
                var name = baseNode.Name.Namespace + path[i];
                // An existing intermediate element is reused. Only the first element with that
                // name is followed when there are duplicates.
                var node = currentNode.Element(name);
                if (node == null)
                {
                    currentNode.Add((node = new XElement(name)));
                }

                currentNode = node;
            }

            // The last part is always added as a new element, even if a sibling with the same name
            // exists. Calling this twice with the same path gives two leaves under one parent.
            var newNode = new XElement(baseNode.Name.Namespace + path[path.Count - 1], value);
            currentNode.Add(newNode);
            return newNode;
        }
    }
}
