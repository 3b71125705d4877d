/*
 * Flattens an XML element tree into plain text by walking child elements recursively. Text comes
 * from t elements; cr and br become newlines, tab becomes a tab character, and each p ends with a
 * newline. Any other element is descended into, so text nested at any depth is collected in
 * document order.
 */
using System;
using System.Text;
using System.Xml;

namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Helper
{
    internal static class NodeHelper
    {
        internal static string ReadNode(XmlNode node)
        {
            // Null or non-element nodes yield an empty string, which also stops the recursion.
            if (node == null || node.NodeType != XmlNodeType.Element)
            {
                return string.Empty;
            }

            var sb = new StringBuilder();
            // Only element children are visited, so text nodes that sit directly under elements
            // other than t are ignored.
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.NodeType == XmlNodeType.Element)
                {
                    switch (child.LocalName)
                    {
                        case "t":
                            // Trailing whitespace is trimmed first; when xml:space is "preserve",
                            // a single space is appended back, so "a   " becomes "a ".
                            sb.Append(child.InnerText.TrimEnd());
                            var space = ((XmlElement)child).GetAttribute("xml:space");
                            if (!string.IsNullOrEmpty(space) && space == "preserve")
                            {
                                sb.Append(' ');
                            }
                            break;
                        case "cr":
                        case "br":
                            sb.Append(Environment.NewLine);
                            break;
                        case "tab":
                            sb.Append("\t");
                            break;
                        case "p":
                            sb.Append(ReadNode(child));
                            sb.Append(Environment.NewLine);
                            break;
                        // Unrecognised elements are not skipped: the method recurses into them so
                        // their t children still contribute.
                        default:
                            sb.Append(ReadNode(child));
                            break;
                    }
                }
            }

            return sb.ToString();
        }
    }
}
