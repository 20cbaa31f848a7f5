// Stand-in for FairyGUI: a working replacement of the FairyGUI members the client calls (packages read from Resources/UI/*.xml, GRoot, windows, popups, and the console's screen commands).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Linq;
using DG.Tweening;
using FairyGUI.Utils;
using UnityEngine;

namespace FairyGUI;

public class UIPackage
{
    static readonly Dictionary<string, UIPackage> packages = new();
    readonly Dictionary<string, XElement> items = new();

    UIPackage(XElement root, string fallbackName)
    {
        name = UIObjectFactory.Attribute(root, "name") ?? fallbackName;
        foreach (var item in root.Elements()) if (UIObjectFactory.Attribute(item, "name") is string itemName) items[itemName] = item;
    }

    public string name { get; }

    public static UIPackage AddPackage(string assetPath)
    {
        // Packages load from an XML file under Resources beside the executable. A missing file
        // logs an error and gives null in this stub, where FairyGUI throws. A package already
        // loaded under the same name is returned in place of the new one.
        var file = Path.Combine(AppContext.BaseDirectory, "Resources", assetPath + ".xml");
        if (!File.Exists(file))
        {
            Debug.LogError("FairyGUI: package not found: " + file);
            return null;
        }
        var package = new UIPackage(XElement.Load(file), Path.GetFileName(assetPath));
        return packages.TryGetValue(package.name, out var loaded) ? loaded : packages[package.name] = package;
    }

    public static UIPackage GetByName(string name) => packages.TryGetValue(name, out var package) ? package : null;
    /// <summary>
    /// Builds a name-based URL even when the package or item does not exist, unlike FairyGUI's
    /// GetItemURL, which returns null then and builds the URL from ids rather than names.
    /// </summary>
    public static string GetItemURL(string pkgName, string resName) => $"ui://{pkgName}/{resName}";
    public static GObject CreateObject(string pkgName, string resName) => CreateObjectFromURL(GetItemURL(pkgName, resName));

    public static GObject CreateObjectFromURL(string url)
    {
        var (package, item) = Find(url);
        if (item != null) return UIObjectFactory.Create(item, package, url);
        Debug.LogError("FairyGUI: item not found: " + url);
        return null;
    }

    internal static (UIPackage package, XElement item) Find(string url)
    {
        var parts = url != null && url.StartsWith("ui://") ? url.Substring(5).Split('/', 2) : new string[0];
        var package = parts.Length == 2 ? GetByName(parts[0]) : null;
        return (package, package != null && package.items.TryGetValue(parts[1], out var item) ? item : null);
    }
}

public static class UIObjectFactory
{
    static readonly Dictionary<string, Type> extensions = new();
    static readonly Dictionary<string, Type> kinds = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
    {
        ["component"] = typeof(GComponent), ["button"] = typeof(GButton), ["label"] = typeof(GLabel), ["text"] = typeof(GTextField),
        ["richtext"] = typeof(GRichTextField), ["inputtext"] = typeof(GTextInput), ["loader"] = typeof(GLoader), ["image"] = typeof(GImage),
        ["movieclip"] = typeof(GMovieClip), ["graph"] = typeof(GGraph), ["list"] = typeof(GList), ["group"] = typeof(GGroup),
        ["progress"] = typeof(GProgressBar), ["progressbar"] = typeof(GProgressBar),
    };

    public static void SetPackageItemExtension(string url, Type type) => extensions[url] = type;
    public static GObject NewObject(string type) => (GObject)Activator.CreateInstance(kinds[type]);

    internal static string Attribute(XElement element, string name) => element.Attribute(name)?.Value;

    internal static GObject Create(XElement node, UIPackage package, string url)
    {
        var definition = node;
        for (var source = Attribute(node, "src"); source != null; source = Attribute(definition, "src"))
        {
            var sourceUrl = source.StartsWith("ui://") ? source : UIPackage.GetItemURL(Attribute(definition, "pkg") ?? package.name, source);
            var (sourcePackage, item) = UIPackage.Find(sourceUrl);
            if (item == null)
            {
                Debug.LogError("FairyGUI: item not found: " + sourceUrl);
                break;
            }
            (package, definition) = (sourcePackage, item);
            url ??= sourceUrl;
        }
        var kind = Attribute(node, "extension") ?? Attribute(definition, "extension")
            ?? (node.Name.LocalName != "component" || definition == node ? node.Name.LocalName : definition.Name.LocalName);
        if (kind == "text" && (Attribute(node, "input") ?? Attribute(definition, "input")) == "true") kind = "inputtext";
        var type = url != null && extensions.TryGetValue(url, out var extension) ? extension : kinds.TryGetValue(kind, out var known) ? known : null;
        if (type == null)
        {
            Debug.LogError($"FairyGUI: unknown object type '{kind}'");
            return null;
        }
        var created = (GObject)Activator.CreateInstance(type, true);
        created.resourceURL = url;
        (created as GComponent)?.Build(definition, package);
        created.Setup(definition);
        (created as GComponent)?.ConstructFromXML(new XML(definition));
        if (node != definition) created.Setup(node);
        return created;
    }
}

public class Window : GComponent
{
    GComponent pane;
    bool initialized;

    public bool modal { get; set; }
    public bool isShowing => parent != null;
    public GComponent frame => pane?.GetChild("frame") as GComponent;
    public GComponent contentPane
    {
        get => pane;
        set
        {
            // Unlike FairyGUI, the setter only adds and sizes the pane. It does not look up the
            // frame's close button, drag area or content area, and adds no size relation.
            if (pane != null) RemoveChild(pane);
            pane = value;
            if (value == null) return;
            AddChildAt(value, 0);
            SetSize(value.width, value.height);
        }
    }

    public void Show() => GRoot.inst.ShowWindow(this);
    public void Hide() { if (isShowing) DoHideAnimation(); }
    public void HideImmediately() => GRoot.inst.HideWindowImmediately(this);
    public void Init()
    {
        if (initialized) return;
        initialized = true;
        OnInit();
        if (isShowing) DoShowAnimation();
    }

    protected virtual void OnInit() { }
    protected virtual void OnShown() { }
    protected virtual void OnHide() { }
    /// <summary>
    /// The default show and hide here fade alpha over 0.15 seconds. FairyGUI's defaults call
    /// OnShown or HideImmediately at once, with no tween.
    /// </summary>
    protected virtual void DoShowAnimation() { alpha = 0; TweenFade(1, 0.15f).OnComplete(OnShown); }
    protected virtual void DoHideAnimation() => TweenFade(0, 0.15f).OnComplete(HideImmediately);

    internal override void OnAdded() { if (initialized) DoShowAnimation(); else Init(); }
    internal override void OnRemoved() => OnHide();

    public override void Dispose()
    {
        if (isShowing) HideImmediately();
        base.Dispose();
    }
}

public class GRoot : GComponent
{
    static GRoot instance;
    internal readonly List<GObject> popups = new(), justClosedPopups = new();
    internal GComponent modalWaitPane;

    GRoot()
    {
        name = "GRoot";
        // The root has a fixed size of 1136 by 640 here, whereas FairyGUI's GRoot takes its size
        // from the screen and content scale.
        SetSize(1136, 640);
    }

    public static GRoot inst => instance ??= new GRoot();
    public bool modalWaiting => modalWaitPane?.parent == this;

    /// <summary>
    /// A modal window adds no modal layer here. Being modal only makes the console commands refuse
    /// objects below it.
    /// </summary>
    public void ShowWindow(Window win)
    {
        AddChild(win);
        if (modalWaiting) AddChild(modalWaitPane);
    }
    public void HideWindowImmediately(Window win) { if (win.parent == this) RemoveChild(win); }

    public void ShowModalWait()
    {
        // The wait pane is an empty component covering the root, not FairyGUI's configured
        // modal-waiting resource.
        modalWaitPane ??= new GComponent { name = "ModalWait" };
        modalWaitPane.SetSize(width, height);
        AddChild(modalWaitPane);
    }
    public void CloseModalWait() => modalWaitPane?.RemoveFromParent();

    public void ShowPopup(GObject popup, GObject target = null)
    {
        foreach (var other in popups.ToArray()) if (other != popup && (target == null || !Contains(other, target))) HidePopup(other);
        popups.Remove(popup);
        popups.Add(popup);
        AddChild(popup);
        // With no target, the popup keeps its current position here, whereas FairyGUI places it at
        // the touch position.
        if (target == null) return;
        var below = target.LocalToGlobal(new Vector2(0, target.height));
        popup.SetXY(Math.Clamp(below.x, 0, Math.Max(0, width - popup.width)), below.y + popup.height > height ? below.y - target.height - popup.height : below.y);
    }
    public void HidePopup(GObject popup = null)
    {
        foreach (var shown in popups.Where(shown => popup == null || shown == popup).ToArray())
        {
            popups.Remove(shown);
            shown.RemoveFromParent();
        }
    }
    public void TogglePopup(GObject popup, GObject target = null)
    {
        if (justClosedPopups.Contains(popup)) return;
        if (popups.Contains(popup) && popup.parent == this) HidePopup(popup);
        else ShowPopup(popup, target);
    }

    internal static bool Contains(GObject ancestor, GObject target)
    {
        for (var node = target; node != null; node = node.parent) if (node == ancestor) return true;
        return false;
    }
}

/// <summary>
/// Console commands stand in for touch input. Targets are found by visible name, #index or icon,
/// and an action is refused when the target or an ancestor is untouchable or sits below the modal
/// wait or a modal window.
/// </summary>
static class ScreenCommands
{
    [ModuleInitializer]
    internal static void Register()
    {
        PlayerLoop.AddCommand("show", arguments => Show());
        PlayerLoop.AddCommand("click", arguments => Act("click", arguments[0], Click));
        PlayerLoop.AddCommand("drag", arguments => Act("drag", arguments[0], target => Drag(target, Number(arguments[1]), Number(arguments[2]))));
        PlayerLoop.AddCommand("type", arguments => Act("type", arguments[0], target => Type(target, arguments.Length > 1 ? arguments[1] : "")), 2);
        PlayerLoop.AddCommand("select", arguments => Act("select", arguments[0], target => Select(target, arguments[1], arguments[2])));
    }

    static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

    static string Act(string command, string path, Func<GObject, string> action)
    {
        var target = Find(path);
        if (target == null) return $"{command}: no visible object '{path}'";
        var root = GRoot.inst;
        var top = target;
        while (top.parent != root) top = top.parent;
        for (var node = target; node != null; node = node.parent)
            if (!node.touchable) return $"{command}: '{path}' is not touchable";
        if (root.modalWaiting && top != root.modalWaitPane) return $"{command}: '{path}' is behind the modal wait";
        if (root.children.FindLastIndex(child => child is Window window && window.modal) > root.GetChildIndex(top)) return $"{command}: '{path}' is behind a modal window";
        return action(target);
    }

    static string Click(GObject target)
    {
        var root = GRoot.inst;
        foreach (var popup in root.popups.ToArray())
        {
            if (GRoot.Contains(popup, target)) continue;
            root.HidePopup(popup);
            root.justClosedPopups.Add(popup);
        }
        target.onTouchBegin.Call();
        target.onTouchEnd.Call();
        if (target is GButton button && (button.mode == ButtonMode.Check || button.mode == ButtonMode.Radio && !button.selected))
        {
            button.selected = !button.selected;
            button.onChanged.Call();
        }
        var context = new EventContext { initiator = target, type = "onClick" };
        for (var node = target; node != null && !context.stopped; node = node.parent)
        {
            context.sender = node;
            new EventListener(node, "onClick").Dispatch(context);
            if (node.parent is GList list) list.ClickItem(node);
        }
        root.justClosedPopups.Clear();
        return null;
    }

    static string Drag(GObject target, float x, float y)
    {
        if (!target.draggable) return $"drag: '{target.name}' is not draggable";
        target.onTouchBegin.Call();
        target.onDragStart.Call();
        target.SetXY(x, y);
        target.onDragMove.Call();
        target.onDragEnd.Call();
        target.onTouchEnd.Call();
        return null;
    }

    static string Type(GObject target, string text)
    {
        if (!(target is GTextField field)) return $"type: '{target.name}' is not a text field";
        field.text = text;
        field.onChanged.Call();
        return null;
    }

    static string Select(GObject target, string controllerName, string page)
    {
        var controller = (target as GComponent)?.GetController(controllerName);
        if (controller == null) return $"select: '{target.name}' has no controller '{controllerName}'";
        var index = int.TryParse(page, out var number) ? number : controller.pageNames.IndexOf(page);
        if (index < 0 || index >= controller.pageCount) return $"select: controller '{controllerName}' has no page '{page}'";
        controller.selectedIndex = index;
        return null;
    }

    static bool Matches(GObject candidate, int index, string segment, bool byIcon)
        => byIcon ? candidate.icon?.EndsWith("/" + segment) == true : candidate.name == segment || segment == "#" + index;

    static GObject Child(GObject parent, string segment)
        => (parent as GComponent)?.children.Where((child, index) => child.shown && Matches(child, index, segment, false)).LastOrDefault();

    static GObject Search(GComponent parent, string segment, bool byIcon)
    {
        for (var i = parent.children.Count - 1; i >= 0; i--)
        {
            var child = parent.children[i];
            if (!child.shown) continue;
            if (Matches(child, i, segment, byIcon)) return child;
            if (child is GComponent component && Search(component, segment, byIcon) is GObject found) return found;
        }
        return null;
    }

    internal static GObject Find(string path)
    {
        var segments = path.Split('/');
        var found = segments[0].StartsWith("#") ? Child(GRoot.inst, segments[0]) : Search(GRoot.inst, segments[0], false) ?? Search(GRoot.inst, segments[0], true);
        for (var i = 1; i < segments.Length && found != null; i++) found = Child(found, segments[i]);
        return found;
    }

    static string Show()
    {
        var text = new StringBuilder();
        Describe(GRoot.inst, 0, text);
        return text.ToString();
    }

    static void Describe(GComponent parent, int depth, StringBuilder text)
    {
        for (var i = 0; i < parent.children.Count; i++)
        {
            var child = parent.children[i];
            if (!child.shown) continue;
            text.Append(' ', depth * 2).Append(child.GetType().Name).Append(' ').Append(string.IsNullOrEmpty(child.name) ? "#" + i : child.name);
            if (!string.IsNullOrEmpty(child.text)) text.Append(" \"").Append(child.text.Replace("\n", "\\n")).Append('"');
            var icon = child.icon ?? (child as GLoader)?.texture?.nativeTexture?.name;
            if (!string.IsNullOrEmpty(icon)) text.Append(" icon=").Append(icon);
            foreach (var controller in (child as GComponent)?.controllers ?? new List<Controller>())
                text.Append(' ').Append(controller.name).Append('=').Append(string.IsNullOrEmpty(controller.selectedPage) ? controller.selectedIndex.ToString() : controller.selectedPage);
            if (child is GButton button && button.selected) text.Append(" selected");
            if (child is GProgressBar bar) text.Append(" value=").Append(bar.value).Append('/').Append(bar.max);
            if (child.grayed) text.Append(" grayed");
            text.AppendLine();
            if (child is GComponent component) Describe(component, depth + 1, text);
        }
    }
}
