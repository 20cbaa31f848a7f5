// Stand-in for FairyGUI: a working replacement of the FairyGUI members the client calls (object tree, controllers, events, widgets).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using DG.Tweening;
using FairyGUI.Utils;
using UnityEngine;

namespace FairyGUI;

public delegate void EventCallback0();
public delegate void EventCallback1(EventContext context);
public delegate void PlayCompleteCallback();

public enum ButtonMode { Common, Check, Radio }
public enum AlignType { Left, Center, Right }
public enum VertAlignType { Top, Middle, Bottom }

public class EventContext
{
    internal bool stopped;
    public object sender { get; internal set; }
    public object initiator { get; internal set; }
    public string type { get; internal set; }
    public object data { get; internal set; }
    public void StopPropagation() => stopped = true;
}

public class EventDispatcher
{
    readonly Dictionary<string, List<Delegate>> callbacks = new();
    internal List<Delegate> Callbacks(string type) => callbacks.TryGetValue(type, out var list) ? list : callbacks[type] = new List<Delegate>();
}

public class EventListener
{
    readonly List<Delegate> callbacks;
    public EventListener(EventDispatcher owner, string type)
    {
        this.owner = owner;
        this.type = type;
        callbacks = owner?.Callbacks(type) ?? new List<Delegate>();
    }
    public EventDispatcher owner { get; }
    public string type { get; }
    public bool isEmpty => callbacks.Count == 0;
    public void Add(EventCallback1 callback) => Put(callback);
    [OverloadResolutionPriority(1)]
    public void Add(EventCallback0 callback) => Put(callback);
    public void Remove(EventCallback1 callback) => callbacks.Remove(callback);
    public void Remove(EventCallback0 callback) => callbacks.Remove(callback);
    public void Set(EventCallback1 callback) { Clear(); Add(callback); }
    public void Set(EventCallback0 callback) { Clear(); Add(callback); }
    public void Clear() => callbacks.Clear();
    public void Call(object data = null) => Dispatch(new EventContext { sender = owner, initiator = owner, type = type, data = data });

    internal void Dispatch(EventContext context)
    {
        foreach (var callback in callbacks.ToArray())
            try { if (callback is EventCallback1 withContext) withContext(context); else ((EventCallback0)callback)(); }
            catch (Exception exception) { Debug.LogException(exception); }
    }

    void Put(Delegate callback)
    {
        callbacks.Remove(callback);
        callbacks.Add(callback);
    }
}

public class DisplayObject
{
    internal DisplayObject(string name) => gameObject = new GameObject(name, false);
    public GameObject gameObject { get; }
}

public class NTexture
{
    public NTexture(Texture texture) => nativeTexture = texture;
    public Texture nativeTexture { get; }
}

public class TextFormat
{
    public string font;
    public int size = 12;
    public Color color = Color.black;
    public int lineSpacing = 3;
    public int letterSpacing;
}

public static class UIConfig
{
    public static string defaultFont = "";
}

public class GObject : EventDispatcher
{
    public string name = "";
    public object data;
    internal Controller gearController;
    internal string[] gearPages;
    DisplayObject display;

    public string resourceURL { get; internal set; }
    public GComponent parent { get; internal set; }
    public GGroup group { get; set; }
    public float x { get; set; }
    public float y { get; set; }
    public float width { get; set; }
    public float height { get; set; }
    public float rotation { get; set; }
    public float alpha { get; set; } = 1;
    public Vector2 scale { get; set; } = Vector2.one;
    public Vector2 pivot { get; private set; }
    public bool pivotAsAnchor { get; private set; }
    public bool visible { get; set; } = true;
    public bool touchable { get; set; } = true;
    public bool grayed { get; set; }
    public bool draggable { get; set; }
    public bool isDisposed { get; private set; }
    public bool enabled { get => !grayed && touchable; set { grayed = !value; touchable = value; } }
    public Vector2 xy { get => new Vector2(x, y); set => SetXY(value.x, value.y); }
    public Vector3 position { get => xy; set => xy = value; }
    public Vector2 size { get => new Vector2(width, height); set => SetSize(value.x, value.y); }
    public virtual string text { get => null; set { } }
    public virtual string icon { get => null; set { } }
    public DisplayObject displayObject => display ??= new DisplayObject(name);

    public GComponent asCom => this as GComponent;
    public GButton asButton => this as GButton;
    public GTextField asTextField => this as GTextField;
    public GTextInput asTextInput => this as GTextInput;
    public GLoader asLoader => this as GLoader;
    public GList asList => this as GList;
    public GImage asImage => this as GImage;
    public GProgressBar asProgress => this as GProgressBar;

    public EventListener onClick => new EventListener(this, "onClick");
    public EventListener onDragStart => new EventListener(this, "onDragStart");
    public EventListener onTouchBegin => new EventListener(this, "onTouchBegin");
    public EventListener onTouchEnd => new EventListener(this, "onTouchEnd");
    public EventListener onDragMove => new EventListener(this, "onDragMove");
    public EventListener onDragEnd => new EventListener(this, "onDragEnd");

    internal bool shown => visible && (gearController == null || gearPages.Contains(gearController.selectedPageId)) && (group == null || group.shown);

    public void SetXY(float xv, float yv) { x = xv; y = yv; }
    public void SetSize(float wv, float hv, bool ignorePivot = false) { width = wv; height = hv; }
    public void SetScale(float xv, float yv) => scale = new Vector2(xv, yv);
    public void SetPivot(float xv, float yv, bool asAnchor = false) { pivot = new Vector2(xv, yv); pivotAsAnchor = asAnchor; }
    /// <summary>
    /// The restraint argument is ignored here: FairyGUI also adds relations that keep the object
    /// centred when the area resizes, but this stub only sets the position once, truncated to whole
    /// pixels.
    /// </summary>
    public void Center(bool restraint = false)
    {
        GObject area = parent ?? GRoot.inst;
        SetXY((int)((area.width - width) / 2), (int)((area.height - height) / 2));
    }
    public void RemoveFromParent() => parent?.RemoveChild(this);
    public virtual void Dispose()
    {
        if (isDisposed) return;
        isDisposed = true;
        RemoveFromParent();
    }

    Vector2 Origin => new Vector2(pivot.x * width, pivot.y * height);
    Vector2 TopLeft => pivotAsAnchor ? xy - Origin : xy;
    Vector2 ToParent(Vector2 point)
    {
        var local = point - Origin;
        local = Rotate(new Vector2(local.x * scale.x, local.y * scale.y), rotation);
        return local + Origin + TopLeft;
    }
    Vector2 FromParent(Vector2 point)
    {
        var local = Rotate(point - TopLeft - Origin, -rotation);
        return new Vector2(local.x / scale.x, local.y / scale.y) + Origin;
    }
    static Vector2 Rotate(Vector2 point, float degrees)
    {
        var (sin, cos) = MathF.SinCos(degrees * MathF.PI / 180);
        return new Vector2(point.x * cos - point.y * sin, point.x * sin + point.y * cos);
    }
    public Vector2 LocalToGlobal(Vector2 point) => parent == null ? ToParent(point) : parent.LocalToGlobal(ToParent(point));
    public Vector2 GlobalToLocal(Vector2 point) => FromParent(parent == null ? point : parent.GlobalToLocal(point));
    public Vector2 TransformPoint(Vector2 point, GObject targetSpace) => (targetSpace ?? GRoot.inst).GlobalToLocal(LocalToGlobal(point));

    public Tweener TweenMove(Vector2 endValue, float duration) { var start = xy; return Tween(duration, progress => xy = Vector2.LerpUnclamped(start, endValue, progress)); }
    public Tweener TweenMoveX(float endValue, float duration) { var start = x; return Tween(duration, progress => x = start + (endValue - start) * progress); }
    public Tweener TweenScale(Vector2 endValue, float duration) { var start = scale; return Tween(duration, progress => scale = Vector2.LerpUnclamped(start, endValue, progress)); }
    public Tweener TweenFade(float endValue, float duration) { var start = alpha; return Tween(duration, progress => alpha = start + (endValue - start) * progress); }
    Tweener Tween(float duration, Action<float> setter) => new Tweener(duration, setter) { target = this };

    internal virtual void OnAdded() { }
    internal virtual void OnRemoved() { }

    internal void Setup(XElement element)
    {
        foreach (var attribute in element.Attributes())
        {
            var value = attribute.Value;
            float Number() => float.Parse(value, CultureInfo.InvariantCulture);
            switch (attribute.Name.LocalName)
            {
                case "name": name = value; break;
                case "x": x = Number(); break;
                case "y": y = Number(); break;
                case "width": width = Number(); if (this is GTextField field) field.autoSize = false; break;
                case "height": height = Number(); break;
                case "rotation": rotation = Number(); break;
                case "alpha": alpha = Number(); break;
                case "visible": visible = value != "false"; break;
                case "touchable": touchable = value != "false"; break;
                case "grayed": grayed = value == "true"; break;
                case "text": case "title": text = value; break;
                case "icon": case "url": icon = value; break;
                case "mode": if (this is GButton button) button.mode = Enum.Parse<ButtonMode>(value, true); break;
                case "selected": if (this is GButton selectable) selectable.selected = value == "true"; break;
                case "defaultItem": if (this is GList list) list.defaultItem = value; break;
                case "value": if (this is GProgressBar bar) bar.value = Number(); break;
                case "max": if (this is GProgressBar limited) limited.max = Number(); break;
            }
        }
    }
}

public class GComponent : GObject
{
    internal readonly List<GObject> children = new();
    readonly List<Transition> transitions = new();

    public List<Controller> controllers { get; } = new();
    public int numChildren => children.Count;

    public GObject AddChild(GObject child) => AddChildAt(child, children.Count);
    /// <summary>
    /// An index past either end is clamped into range, where FairyGUI throws for an invalid child
    /// index; for example, index 10 with 3 children inserts at the end.
    /// </summary>
    public GObject AddChildAt(GObject child, int index)
    {
        if (child.parent == this)
        {
            SetChildIndex(child, index);
            return child;
        }
        child.RemoveFromParent();
        children.Insert(Math.Clamp(index, 0, children.Count), child);
        child.parent = this;
        child.OnAdded();
        return child;
    }
    public GObject RemoveChild(GObject child, bool dispose = false)
    {
        var index = children.IndexOf(child);
        return index < 0 ? child : RemoveChildAt(index, dispose);
    }
    public GObject RemoveChildAt(int index, bool dispose = false)
    {
        var child = children[index];
        children.RemoveAt(index);
        child.parent = null;
        child.OnRemoved();
        if (dispose) child.Dispose();
        return child;
    }
    public void RemoveChildren() => RemoveChildren(0, -1, false);
    public void RemoveChildren(int beginIndex, int endIndex, bool dispose)
    {
        if (endIndex < 0 || endIndex >= children.Count) endIndex = children.Count - 1;
        for (var i = beginIndex; i <= endIndex; i++) RemoveChildAt(beginIndex, dispose);
    }
    public GObject GetChild(string name) => children.FirstOrDefault(child => child.name == name);
    public GObject GetChildAt(int index) => children[index];
    public int GetChildIndex(GObject child) => children.IndexOf(child);
    /// <summary>
    /// An object that is not a child is silently ignored here, whereas FairyGUI throws an argument
    /// exception.
    /// </summary>
    public void SetChildIndex(GObject child, int index)
    {
        if (children.Remove(child)) children.Insert(Math.Clamp(index, 0, children.Count), child);
    }
    public Controller GetController(string name) => controllers.FirstOrDefault(controller => controller.name == name);
    public Transition GetTransition(string name) => transitions.FirstOrDefault(transition => transition.name == name);
    public virtual void ConstructFromXML(XML xml) { }

    public override void Dispose()
    {
        foreach (var child in children.ToArray()) { child.parent = null; child.Dispose(); }
        base.Dispose();
    }

    internal void Build(XElement definition, UIPackage package)
    {
        foreach (var node in definition.Elements("controller"))
        {
            var controller = new Controller { name = UIObjectFactory.Attribute(node, "name"), parent = this };
            var pages = (UIObjectFactory.Attribute(node, "pages") ?? "").Split(',');
            for (var i = 0; i + 1 < pages.Length; i += 2) { controller.pageIds.Add(pages[i]); controller.pageNames.Add(pages[i + 1]); }
            controller.index = controller.pageCount == 0 ? -1 : int.Parse(UIObjectFactory.Attribute(node, "selected") ?? "0", CultureInfo.InvariantCulture);
            controllers.Add(controller);
        }
        var built = new List<(GObject child, XElement node)>();
        foreach (var node in definition.Element("displayList")?.Elements() ?? Enumerable.Empty<XElement>())
        {
            var child = UIObjectFactory.Create(node, package, null);
            if (child == null) continue;
            AddChild(child);
            built.Add((child, node));
        }
        foreach (var (child, node) in built)
        {
            if (UIObjectFactory.Attribute(node, "group") is string groupName) child.group = GetChild(groupName) as GGroup;
            if (node.Element("gearDisplay") is XElement gear)
            {
                child.gearController = GetController(UIObjectFactory.Attribute(gear, "controller"));
                child.gearPages = (UIObjectFactory.Attribute(gear, "pages") ?? "").Split(',');
            }
        }
        foreach (var node in definition.Elements("transition"))
            transitions.Add(new Transition(UIObjectFactory.Attribute(node, "name"), float.Parse(UIObjectFactory.Attribute(node, "duration") ?? "0", CultureInfo.InvariantCulture)));
    }
}

public class Controller : EventDispatcher
{
    internal readonly List<string> pageIds = new(), pageNames = new();
    internal int index = -1;
    public string name;
    public GComponent parent { get; internal set; }
    public int pageCount => pageIds.Count;
    public EventListener onChanged => new EventListener(this, "onChanged");
    internal string selectedPageId => index < 0 ? null : pageIds[index];

    public int selectedIndex
    {
        get => index;
        set
        {
            if (value < -1 || value >= pageCount) throw new ArgumentOutOfRangeException(nameof(selectedIndex), $"controller '{name}' has no page {value}");
            if (value == index) return;
            index = value;
            onChanged.Call();
        }
    }

    public string selectedPage
    {
        get => index < 0 ? null : pageNames[index];
        set => selectedIndex = Math.Max(0, pageNames.IndexOf(value));
    }
}

public class Transition
{
    readonly float duration;
    Tweener tween;
    internal Transition(string name, float duration) { this.name = name; this.duration = duration; }
    public string name { get; }
    public bool playing => tween != null && tween.IsActive();
    /// <summary>
    /// Nothing is animated: the stub only waits the transition's total duration and then calls
    /// onComplete, while FairyGUI plays the keyframed changes on the child objects.
    /// </summary>
    public void Play(PlayCompleteCallback onComplete = null)
    {
        Stop();
        tween = new Tweener(duration, progress => { }).OnComplete(() => onComplete?.Invoke());
    }
    public void Stop() => tween?.Kill();
}

public class GLabel : GComponent
{
    string titleText, iconUrl;
    public string title
    {
        get => GetChild("title")?.text ?? titleText;
        set { titleText = value; if (GetChild("title") is GObject titleObject) titleObject.text = value; }
    }
    public override string text { get => title; set => title = value; }
    public override string icon
    {
        get => GetChild("icon")?.icon ?? iconUrl;
        set { iconUrl = value; if (GetChild("icon") is GObject loader) loader.icon = value; }
    }
}

public class GButton : GLabel
{
    public ButtonMode mode { get; set; }
    /// <summary>
    /// Only stored: setting it does not switch the button controller's page as FairyGUI's setter
    /// does.
    /// </summary>
    public bool selected { get; set; }
    public EventListener onChanged => new EventListener(this, "onChanged");
}

public class GTextField : GObject
{
    string content = "";
    internal bool autoSize = true;
    public TextFormat textFormat { get; set; } = new();
    public Color color { get => textFormat.color; set => textFormat.color = value; }
    public EventListener onChanged => new EventListener(this, "onChanged");
    public override string text
    {
        get => content;
        set
        {
            content = value ?? "";
            if (!autoSize) return;
            var lines = content.Split('\n');
            // Size is estimated rather than measured from the font: each character above 0x2E80
            // counts as a full size and any other as half, plus letter spacing. With size 12 and
            // text "ab\ncd", the width is 2 × 6 = 12 and the height is 2 × (12 + 3) = 30.
            width = lines.Max(line => line.Sum(character => (character > 0x2E80 ? textFormat.size : textFormat.size / 2f) + textFormat.letterSpacing));
            height = lines.Length * (textFormat.size + textFormat.lineSpacing);
        }
    }
}

public class GRichTextField : GTextField { }
public class GTextInput : GTextField { }

public class GLoader : GObject
{
    string source;
    NTexture image;
    /// <summary>
    /// Setting a url stores it and drops any texture but loads nothing, so texture stays null until
    /// assigned directly; FairyGUI would load the referenced image.
    /// </summary>
    public string url { get => source; set { source = value; image = null; } }
    public override string icon { get => url; set => url = value; }
    public AlignType align { get; set; }
    public VertAlignType verticalAlign { get; set; }
    public NTexture texture { get => image; set { source = null; image = value; } }
}

public class GImage : GObject
{
    public NTexture texture { get; set; }
}

public class GMovieClip : GObject { }
public class GGraph : GObject { }
public class GGroup : GObject { }

public class GProgressBar : GComponent
{
    /// <summary>
    /// Only stored; FairyGUI's setter also redraws the bar and its title.
    /// </summary>
    public double value { get; set; }
    public double max { get; set; } = 100;
}

public class GList : GComponent
{
    public string defaultItem { get; set; }
    public EventListener onClickItem => new EventListener(this, "onClickItem");
    /// <summary>
    /// A fresh object is created on every call with no pooling, unlike FairyGUI, which reuses items
    /// returned to the list's pool.
    /// </summary>
    public GObject AddItemFromPool(string url = null) => AddChild(UIPackage.CreateObjectFromURL(url ?? defaultItem));
    internal void ClickItem(GObject item) => onClickItem.Call(item);
}
