/*
 * Turns the preferences section of the application configuration into a Preferences object. Only
 * direct child elements are read: Mode is copied as text, and the known children of Features are
 * parsed as booleans. Unknown elements, comments and whitespace nodes are skipped.
 */
using System;
using System.Configuration;
using System.Xml;
using Fenvolio.Utils.Model;

namespace Fenvolio.Narrator.Infrastructure.Helper
{
    /// <summary>
    /// Reads the preferences configuration section.
    /// </summary>
    public class ConfigSectionHandler : IConfigurationSectionHandler
    {
        object IConfigurationSectionHandler.Create(object parent, object configContext, System.Xml.XmlNode section)
        {
            // Any setting whose element is absent keeps the value that the Preferences constructor
            // gives it.
            Fenvolio.Utils.Model.Preferences pref = new Fenvolio.Utils.Model.Preferences();
            foreach (XmlNode node in section.ChildNodes)
            {
                if (node.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The name comparisons are case-sensitive, so an element named "mode" is
                    // ignored.
                    if (node.Name == "Mode")
                    {
                        pref.Mode = node.InnerText;
                        continue;
                    }
                    if (node.Name == "Features")
                    {
                        // A fresh Features object is made each time a Features element appears, so
                        // a second Features element drops the values read from the first.
                        pref.Features = new Features();
                        foreach (XmlNode featureNode in node.ChildNodes)
                        {
                            if (featureNode.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                if (featureNode.Name == "Undo")
                                {
                                    // Convert.ToBoolean accepts "true" or "false" in any letter
                                    // case. Any other text, such as "1", throws a FormatException.
                                    pref.Features.Undo = Convert.ToBoolean(featureNode.InnerText);
                                }
                                else if (featureNode.Name == "DeleteMenu")
                                {
                                    pref.Features.DeleteMenu = Convert.ToBoolean(featureNode.InnerText);
                                }
                                else if (featureNode.Name == "HelpMenu")
                                {
                                    pref.Features.HelpMenu = Convert.ToBoolean(featureNode.InnerText);
                                }
                                else if (featureNode.Name == "ShareMenu")
                                {
                                    pref.Features.ShareMenu = Convert.ToBoolean(featureNode.InnerText);
                                }
                            }
                        }

                    }
                }
            }
            return pref;

        }

    }

}
