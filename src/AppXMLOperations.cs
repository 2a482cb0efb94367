/*
 * Converts an AppColorPalette to an XmlDocument and back, using one fixed layout. A COLOR_PALETTE
 * root holds the palette's name, description, date and GUID, then a COLOR_ITEMS element with one
 * COLOR_ITEM per color. Each COLOR_ITEM carries red, green and blue, the X, Y, width and height
 * from the color's ControlPosition and ControlSize, and its key and description, all as text. Both
 * methods use the same element names, so a document built by the first method is read back by the
 * second. They report failure differently: building shows a message box and returns null, while
 * reading stores the message in Error and returns null.
 */
namespace MyVerticalColorPicker
{
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Xml;

    public class AppXMLOperations
    {
        /// <summary>
        /// Written only when BuildAppColorPaletteBasedOnXMLDocument fails, and never reset by it,
        /// so a null return value, not this text, is the sign of failure.
        /// </summary>
        public string Error;

        public AppXMLOperations()
        {
            Error = string.Empty;
        }

        /// <summary>
        /// Builds the whole tree in memory and returns it; any exception, such as a null Colors
        /// list, shows a message box and returns null instead of a partial document.
        /// </summary>
        public XmlDocument CreateXMLDocumentBasedOnColorPalette(AppColorPalette colorPalette)
        {
            XmlNode newchild = null;
            XmlElement root = null;
            XmlDocument doc = new XmlDocument();
            XmlNode node, subnode, subsubnode;

            try
            {
                // With PreserveWhitespace set, XmlDocument.Save adds no indentation, so a saved
                // palette comes out without line breaks between elements.
                doc.PreserveWhitespace = true;
                // The XML declaration is appended first, because it has to come before the root
                // element in the document.
                newchild = doc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
                doc.AppendChild(newchild);
                // The root is filled while still detached and only added to the document at the
                // end.
                root = doc.CreateElement("", "COLOR_PALETTE", "");
                node = doc.CreateElement("", "PALETTE_NAME", "");
                node.InnerText = colorPalette.PaletteName;
                root.AppendChild(node);
                node = doc.CreateElement("", "PALETTE_DESCRIPTION", "");
                node.InnerText = colorPalette.PaletteDescription;
                root.AppendChild(node);
                node = doc.CreateElement("", "PALETTE_DATE", "");
                node.InnerText = colorPalette.DateAdded;
                root.AppendChild(node);
                node = doc.CreateElement("", "PALETTE_GUID", "");
                node.InnerText = colorPalette.Guid;
                root.AppendChild(node);

                // COLOR_ITEMS is written even for a palette with no colors; the reader then yields
                // an empty Colors list.
                node = doc.CreateElement("", "COLOR_ITEMS", "");
                root.AppendChild(node);
                // Items are written in the palette's list order, and the reader adds them back in
                // document order, so the order survives a round trip.
                foreach (AppRGBColor item in colorPalette.Colors)
                {
                    subnode = doc.CreateElement("", "COLOR_ITEM", "");
                    node.AppendChild(subnode);

                    subsubnode = doc.CreateElement("", "COLOR_R", "");
                    // Numbers are stored as decimal text and parsed back with Convert.ToInt32 when
                    // reading.
                    subsubnode.InnerText = item.R.ToString();
                    subnode.AppendChild(subsubnode);

                    subsubnode = doc.CreateElement("", "COLOR_G", "");
                    subsubnode.InnerText = item.G.ToString();
                    subnode.AppendChild(subsubnode);

                    subsubnode = doc.CreateElement("", "COLOR_B", "");
                    subsubnode.InnerText = item.B.ToString();
                    subnode.AppendChild(subsubnode);

                    subsubnode = doc.CreateElement("", "COLOR_ITEM_X", "");
                    // Position and size are split into four elements and reassembled into a Point
                    // and a Size when reading.
                    subsubnode.InnerText = item.ControlPosition.X.ToString();
                    subnode.AppendChild(subsubnode);

                    subsubnode = doc.CreateElement("", "COLOR_ITEM_Y", "");
                    subsubnode.InnerText = item.ControlPosition.Y.ToString();
                    subnode.AppendChild(subsubnode);

                    subsubnode = doc.CreateElement("", "COLOR_ITEM_WIDTH", "");
                    subsubnode.InnerText = item.ControlSize.Width.ToString();
                    subnode.AppendChild(subsubnode);

                    subsubnode = doc.CreateElement("", "COLOR_ITEM_HEIGHT", "");
                    subsubnode.InnerText = item.ControlSize.Height.ToString();
                    subnode.AppendChild(subsubnode);

                    subsubnode = doc.CreateElement("", "COLOR_ITEM_KEY", "");
                    // Setting InnerText escapes characters such as '<' and '&', so a key or
                    // description may contain any text.
                    subsubnode.InnerText = item.ItemKey;
                    subnode.AppendChild(subsubnode);

                    subsubnode = doc.CreateElement("", "COLOR_ITEM_DESCRIPTION", "");
                    subsubnode.InnerText = item.ItemDescription;
                    subnode.AppendChild(subsubnode);
                }

                // Adding the root last means the document only gains it once every child has been
                // built without error.
                doc.AppendChild(root);
            }
            catch (Exception ex)
            {
                // The program name is used as the message box caption.
                MessageBox.Show("Could not create XML storage document based on color palette because " + ex.Message, AppCurrentContext.GetInstance().ProgramName);
                return null;
            }

            return doc;
        }

        /// <summary>
        /// Returns null when given a null document, when the root element is not COLOR_PALETTE, or
        /// when an exception escapes the inner handlers; otherwise it returns a palette filled from
        /// whichever elements are present.
        /// </summary>
        public AppColorPalette BuildAppColorPaletteBasedOnXMLDocument(XmlDocument xmlDoc)
        {
            AppColorPalette colorPalette = null;
            XmlNodeList nodeList;
            XmlNode paletteNameNode;
            XmlNode paletteDescNode;
            XmlNode paletteDateNode;
            XmlNode paletteGuidNode;

            try
            {
                // A null document returns null without touching Error.
                if (xmlDoc != null)
                {
                    // The path is relative to the document node, so it can match only the document
                    // element, and only if it is named COLOR_PALETTE: the list holds zero or one
                    // node.
                    nodeList = xmlDoc.SelectNodes("COLOR_PALETTE");
                    if (nodeList.Count > 0)
                    {
                        colorPalette = new AppColorPalette();
                        foreach (XmlNode colorPaletteNode in nodeList)
                        {
                            // A missing header element leaves that property at the value
                            // AppColorPalette gives it on construction.
                            paletteNameNode = colorPaletteNode.SelectSingleNode("PALETTE_NAME");
                            if ((paletteNameNode != null) && (paletteNameNode.InnerText != null))
                            {
                                colorPalette.PaletteName = paletteNameNode.InnerText;
                            }

                            paletteDescNode = colorPaletteNode.SelectSingleNode("PALETTE_DESCRIPTION");
                            if ((paletteDescNode != null) && (paletteDescNode.InnerText != null))
                            {
                                colorPalette.PaletteDescription = paletteDescNode.InnerText;
                            }

                            paletteDateNode = colorPaletteNode.SelectSingleNode("PALETTE_DATE");
                            if ((paletteDateNode != null) && (paletteDateNode.InnerText != null))
                            {
                                colorPalette.DateAdded = paletteDateNode.InnerText;
                            }

                            paletteGuidNode = colorPaletteNode.SelectSingleNode("PALETTE_GUID");
                            if ((paletteGuidNode != null) && (paletteGuidNode.InnerText != null))
                            {
                                colorPalette.Guid = paletteGuidNode.InnerText;
                            }

                            // A new list is built for each palette node, so Colors is replaced
                            // rather than added to.
                            List<AppRGBColor> colorsList = new List<AppRGBColor>();

                            // Without COLOR_ITEMS the palette still gets an empty list, not null.
                            XmlNode colorsNode = colorPaletteNode.SelectSingleNode("COLOR_ITEMS");
                            if ((colorsNode != null) && (colorsNode.InnerText != null))
                            {
                                XmlNodeList subXmlNodeList = colorsNode.SelectNodes("COLOR_ITEM");
                                foreach (XmlNode subNode in subXmlNodeList)
                                {
                                    // Missing R, G or B elements leave the channel at the value
                                    // AppRGBColor gives it on construction.
                                    AppRGBColor color = new AppRGBColor();

                                    XmlNode colorRNode = subNode.SelectSingleNode("COLOR_R");                  
                                    if ((colorRNode != null) && (colorRNode.InnerText != null))
                                    {
                                        try
                                        {
                                            // Text that Convert.ToInt32 rejects falls back to 255:
                                            // "12" gives 12, but "abc" or "" gives 255. No range
                                            // is enforced here, so "300" passes through as 300.
                                            color.R = Convert.ToInt32(colorRNode.InnerText);
                                        }
                                        catch (Exception)
                                        {
                                            color.R = 255;
                                        }
                                    }

                                    XmlNode colorGNode = subNode.SelectSingleNode("COLOR_G");
                                    if ((colorGNode != null) && (colorGNode.InnerText != null))
                                    {
                                        try
                                        {
                                            color.G = Convert.ToInt32(colorGNode.InnerText);
                                        }
                                        catch (Exception)
                                        {
                                            color.G = 255;
                                        }
                                    }

                                    XmlNode colorBNode = subNode.SelectSingleNode("COLOR_B");
                                    if ((colorBNode != null) && (colorBNode.InnerText != null))
                                    {
                                        try
                                        {
                                            color.B = Convert.ToInt32(colorBNode.InnerText);
                                        }
                                        catch (Exception)
                                        {
                                            color.B = 255;
                                        }
                                    }

                                    // Position and size start at 0 and stay 0 when the element is
                                    // missing.
                                    int colorItemXValue = 0;
                                    XmlNode colorItemX = subNode.SelectSingleNode("COLOR_ITEM_X");
                                    if ((colorItemX != null) && (colorItemX.InnerText != null))
                                    {
                                        try
                                        {
                                            // Unparsable text falls back to 0: "" and "x1" both
                                            // throw FormatException, so the position becomes 0 on
                                            // that axis.
                                            colorItemXValue = Convert.ToInt32(colorItemX.InnerText);
                                        }
                                        catch (Exception)
                                        {
                                            colorItemXValue = 0;
                                        }
                                    }

                                    int colorItemYValue = 0;
                                    XmlNode colorItemY = subNode.SelectSingleNode("COLOR_ITEM_Y");
                                    if ((colorItemY != null) && (colorItemY.InnerText != null))
                                    {
                                        try
                                        {
                                            colorItemYValue = Convert.ToInt32(colorItemY.InnerText);
                                        }
                                        catch (Exception)
                                        {
                                            colorItemYValue = 0;
                                        }
                                    }

                                    // The Point is built only after both axes are read, so a bad X
                                    // does not disturb Y.
                                    color.ControlPosition = new Point(colorItemXValue, colorItemYValue);

                                    int colorItemWidthValue = 0;
                                    XmlNode colorItemWidth = subNode.SelectSingleNode("COLOR_ITEM_WIDTH");
                                    if ((colorItemWidth != null) && (colorItemWidth.InnerText != null))
                                    {
                                        try
                                        {
                                            colorItemWidthValue = Convert.ToInt32(colorItemWidth.InnerText);
                                        }
                                        catch (Exception)
                                        {
                                            colorItemWidthValue = 0;
                                        }
                                    }

                                    int colorItemHeightValue = 0;
                                    XmlNode colorItemHeight = subNode.SelectSingleNode("COLOR_ITEM_HEIGHT");
                                    if ((colorItemHeight != null) && (colorItemHeight.InnerText != null))
                                    {
                                        try
                                        {
                                            colorItemHeightValue = Convert.ToInt32(colorItemHeight.InnerText);
                                        }
                                        catch (Exception)
                                        {
                                            colorItemHeightValue = 0;
                                        }
                                    }
                                    // Width and height fall back to 0 independently, so "40" and
                                    // "abc" give a Size of 40 by 0.
                                    color.ControlSize = new Size(colorItemWidthValue, colorItemHeightValue);

                                    XmlNode colorItemKeyNode = subNode.SelectSingleNode("COLOR_ITEM_KEY");
                                    if ((colorItemKeyNode != null) && (colorItemKeyNode.InnerText != null))
                                    {
                                        try
                                        {
                                            color.ItemKey = colorItemKeyNode.InnerText;
                                        }
                                        catch (Exception exc)
                                        {
                                            color.ItemKey = "Could not determine because " + exc.Message;
                                        }
                                    }

                                    XmlNode colorItemDescNode = subNode.SelectSingleNode("COLOR_ITEM_DESCRIPTION");
                                    if ((colorItemDescNode != null) && (colorItemDescNode.InnerText != null))
                                    {
                                        try
                                        {
                                            color.ItemDescription = colorItemDescNode.InnerText;
                                        }
                                        catch (Exception exc)
                                        {
                                            color.ItemKey = "Could not determine because " + exc.Message;
                                        }
                                    }

                                    // Every COLOR_ITEM yields one color, even one with no child
                                    // elements, which then carries only default values.
                                    colorsList.Add(color);
                                }
                            }
                            // Assigned after all items are parsed, so a palette is returned only
                            // with its complete list.
                            colorPalette.Colors = colorsList;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any failure discards the partly built palette; the caller sees null, with the
                // reason in Error.
                Error = exc.Message;
                return null;
            }

            return colorPalette;
        }
    }
}
