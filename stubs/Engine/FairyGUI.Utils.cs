// Stand-in for FairyGUI.Utils: the XML wrapper that FairyGUI hands to ConstructFromXML.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace FairyGUI.Utils;

public class XML
{
    readonly XElement element;
    public XML(XElement element) => this.element = element;
    public string name => element.Name.LocalName;
    public string text => element.Value;
    public string GetAttribute(string attrName, string defValue = null) => element.Attribute(attrName)?.Value ?? defValue;
    public int GetAttributeInt(string attrName, int defValue = 0) => int.TryParse(GetAttribute(attrName), NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : defValue;
    public bool GetAttributeBool(string attrName, bool defValue = false) => bool.TryParse(GetAttribute(attrName), out var value) ? value : defValue;
    public XML GetNode(string selector) => element.Element(selector) is XElement child ? new XML(child) : null;
    public List<XML> Elements(string selector = null) => (selector == null ? element.Elements() : element.Elements(selector)).Select(child => new XML(child)).ToList();
}
