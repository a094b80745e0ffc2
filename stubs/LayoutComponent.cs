// Plain stand-in for the native layout-and-printing component, which isn't available here: a page
// of layout objects kept in memory, computed only from the calls it gets. There is no window and no
// printer: mouse, pan and zoom notifications are never raised, and printing yields only its
// progress events and result.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using TeComPrinterLib;

namespace TePrinterStandIn
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class LayoutComponent : ITePrinter, IConnectionPointContainer
    {
        /// <summary>
        /// One clipboard shared by the process's components.
        /// </summary>
        private static readonly List<LayoutObject> clipboard = new List<LayoutObject>();

        private readonly List<LayoutObject> page = new List<LayoutObject>();

        private readonly List<LayoutObject> selection = new List<LayoutObject>();

        private readonly EventConnectionPoint events = new EventConnectionPoint();

        private bool stopRequested;

        public MAP_MODE MapMode { get; private set; }

        public LAYOUT_MODE LayoutMode { get; private set; }

        public void addText(string textValue) { this.Add(LAYOUT_TYPES.LT_TEXT, "text", textValue); }

        public void addMText(string textValue) { this.Add(LAYOUT_TYPES.LT_MTEXT, "text", textValue); }

        public void addBarcode(string textValue) { this.Add(LAYOUT_TYPES.LT_BARCODE, "text", textValue); }

        public void addImage(string fileName) { this.Add(LAYOUT_TYPES.LT_IMAGE, "fileName", fileName); }

        public void addMap(string viewName, string userName, double x1, double y1, double x2, double y2)
        {
            this.Add(LAYOUT_TYPES.LT_MAP, "viewName", viewName, "userName", userName, "x1", x1, "y1", y1, "x2", x2, "y2", y2);
        }

        public void addRectangle() { this.Add(LAYOUT_TYPES.LT_RECTANGLE); }

        public void addEllipse() { this.Add(LAYOUT_TYPES.LT_ELLIPSE); }

        public void addLine() { this.Add(LAYOUT_TYPES.LT_LINE); }

        public void addScale() { this.Add(LAYOUT_TYPES.LT_SCALE); }

        public void addNorth() { this.Add(LAYOUT_TYPES.LT_NORTH); }

        public void addDatabase() { this.Add(LAYOUT_TYPES.LT_DATABASE); }

        public void addPoliticalDivision() { this.Add(LAYOUT_TYPES.LT_POLITICALDIVISION); }

        public void addVLineControl() { this.Add(LAYOUT_TYPES.LT_VLINE_CONTROL); }

        public void addHLineControl() { this.Add(LAYOUT_TYPES.LT_HLINE_CONTROL); }

        public int getLayoutObjectCount() { return this.page.Count; }

        public string getLayoutObjectName(int index) { return this.page[index].Name; }

        public LAYOUT_TYPES getLayoutObjectType(string objectName)
        {
            LayoutObject layoutObject = this.Find(objectName);
            return layoutObject == null ? LAYOUT_TYPES.LT_UNDEFINED : layoutObject.Type;
        }

        public int getLayoutObjectPropertiesCount(string objectName) { return this.Find(objectName).Properties.Count; }

        public string getLayoutObjectPropertyName(string objectName, int index)
        {
            return this.Find(objectName).Properties.Keys.Cast<string>().ElementAt(index);
        }

        public object getLayoutObjectPropertyValue(string objectName, int index) { return this.Find(objectName).Properties[index]; }

        public PROPERTY_TYPE getLayoutPropertyType(string objectName, string propertyName)
        {
            return LayoutObject.TypeOf(this.Find(objectName).Properties[propertyName]);
        }

        public void setObjectPropertyValue(string objName, int index, object value) { this.Find(objName).Properties[index] = value; }

        public void setObjectPropertyValueByName(string objName, string propertyName, object value)
        {
            this.Find(objName).Properties[propertyName] = value;
        }

        public bool selectObject(string objectName)
        {
            LayoutObject layoutObject = this.Find(objectName);
            if (layoutObject == null)
            {
                return false;
            }
            if (!this.selection.Contains(layoutObject))
            {
                this.selection.Add(layoutObject);
            }
            this.events.Raise(sink => sink.selectObject(true));
            return true;
        }

        public int getLayoutSelectObjectCount() { return this.selection.Count; }

        public string getLayoutSelectObjectName(int index) { return this.selection[index].Name; }

        public void removeSelectedItems()
        {
            this.page.RemoveAll(this.selection.Contains);
            this.selection.Clear();
        }

        public void bringObjectToFront() { this.page.AddRange(this.TakeSelected()); }

        public void sendObjectToBack() { this.page.InsertRange(0, this.TakeSelected()); }

        public void hrzDisplacement(double value) { this.Displace("x", value); }

        public void vrtDisplacement(double value) { this.Displace("y", value); }

        public void setAlign(Alignment value)
        {
            if (this.selection.Count == 0)
            {
                return;
            }
            string key = value == Alignment.Left_Align || value == Alignment.Right_Align || value == Alignment.Horizontal_Center_Align ? "x" : "y";
            List<double> values = this.selection.Select(o => Convert.ToDouble(o.Properties[key])).ToList();
            double target = value == Alignment.Left_Align || value == Alignment.Top_Align ? values.Min()
                : value == Alignment.Right_Align || value == Alignment.Bottom_Align ? values.Max()
                : values.Average();
            foreach (LayoutObject layoutObject in this.selection)
            {
                layoutObject.Properties[key] = target;
            }
        }

        public void setMapMode(MAP_MODE mode) { this.MapMode = mode; }

        public void setLayoutMode(LAYOUT_MODE mode) { this.LayoutMode = mode; }

        public void newEmptyPage()
        {
            this.page.Clear();
            this.selection.Clear();
        }

        /// <summary>
        /// Writes one line an object: its type, its name, then each property's name, type and value,
        /// separated by tabs.
        /// </summary>
        public bool save(string fileName)
        {
            try
            {
                File.WriteAllLines(fileName, this.page.Select(o => o.ToLine()));
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
        }

        public bool open(string fileName)
        {
            List<LayoutObject> loaded;
            try
            {
                loaded = File.ReadAllLines(fileName).Select(LayoutObject.Parse).ToList();
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is FormatException || e is ArgumentException)
            {
                return false;
            }
            this.newEmptyPage();
            this.page.AddRange(loaded);
            return true;
        }

        public void copyToClipboard()
        {
            clipboard.Clear();
            clipboard.AddRange(this.selection.Select(o => new LayoutObject(o.Type, o.Name, LayoutObject.Copy(o.Properties))));
        }

        public bool clipboardIsEmpty() { return clipboard.Count == 0; }

        public void pasteFromClipboard()
        {
            foreach (LayoutObject copied in clipboard.ToList())
            {
                this.Add(copied.Type, LayoutObject.Copy(copied.Properties));
            }
        }

        public void execute() { this.Run(); }

        public void recompose() { this.Run(); }

        public void forceFullUpdate() { this.Run(); }

        /// <summary>
        /// True only when the whole page, at least one object, was printed.
        /// </summary>
        public bool printExecute(string printTitle)
        {
            return this.Run() && this.page.Count > 0;
        }

        public void stopProcess() { this.stopRequested = true; }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_ITePrinterEvents).GUID)
            {
                throw new COMException("No connection point for this interface.", unchecked((int)0x80040200));
            }
            ppCP = this.events.AsComObject();
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Runs the page as a process: processEvent for each object done, then endProcess, partial
        /// when stopProcess was called meanwhile. Returns whether it ran to the end.
        /// </summary>
        private bool Run()
        {
            this.stopRequested = false;
            int count = this.page.Count;
            for (int done = 1; done <= count && !this.stopRequested; done++)
            {
                this.events.Raise(sink => sink.processEvent(count, done));
            }
            bool stopped = this.stopRequested;
            this.events.Raise(sink => sink.endProcess(stopped));
            return !stopped;
        }

        private void Add(LAYOUT_TYPES type, params object[] namesAndValues)
        {
            OrderedDictionary properties = new OrderedDictionary { { "x", 0.0 }, { "y", 0.0 } };
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                properties.Add(namesAndValues[i], namesAndValues[i + 1]);
            }
            this.Add(type, properties);
        }

        /// <summary>
        /// Names the object by its type word and the first running number from the page's count on
        /// that no object of the page has.
        /// </summary>
        private void Add(LAYOUT_TYPES type, OrderedDictionary properties)
        {
            string word = type.ToString().Substring(3).ToLowerInvariant();
            int number = this.page.Count;
            string name;
            do
            {
                name = word + ++number;
            }
            while (this.Find(name) != null);
            this.page.Add(new LayoutObject(type, name, properties));
            this.events.Raise(sink => sink.insertObjectEvent());
        }

        private LayoutObject Find(string name)
        {
            return this.page.FirstOrDefault(o => o.Name == name);
        }

        private List<LayoutObject> TakeSelected()
        {
            List<LayoutObject> selected = this.page.Where(this.selection.Contains).ToList();
            this.page.RemoveAll(this.selection.Contains);
            return selected;
        }

        private void Displace(string key, double value)
        {
            foreach (LayoutObject layoutObject in this.selection)
            {
                layoutObject.Properties[key] = Convert.ToDouble(layoutObject.Properties[key]) + value;
            }
        }
    }

    internal class LayoutObject
    {
        public LayoutObject(LAYOUT_TYPES type, string name, OrderedDictionary properties)
        {
            this.Type = type;
            this.Name = name;
            this.Properties = properties;
        }

        public LAYOUT_TYPES Type { get; }

        public string Name { get; }

        public OrderedDictionary Properties { get; }

        public static OrderedDictionary Copy(OrderedDictionary properties)
        {
            OrderedDictionary copy = new OrderedDictionary();
            foreach (DictionaryEntry entry in properties)
            {
                copy.Add(entry.Key, entry.Value);
            }
            return copy;
        }

        public static PROPERTY_TYPE TypeOf(object value)
        {
            return value is bool ? PROPERTY_TYPE.PBoolean : value is string ? PROPERTY_TYPE.PText : PROPERTY_TYPE.PNumber;
        }

        public string ToLine()
        {
            IEnumerable<string> fields = new[] { this.Type.ToString(), this.Name };
            foreach (DictionaryEntry entry in this.Properties)
            {
                PROPERTY_TYPE type = TypeOf(entry.Value);
                string value = type == PROPERTY_TYPE.PText ? Uri.EscapeDataString((string)entry.Value)
                    : type == PROPERTY_TYPE.PBoolean ? entry.Value.ToString()
                    : Convert.ToDouble(entry.Value).ToString("R", CultureInfo.InvariantCulture);
                fields = fields.Concat(new[] { (string)entry.Key, type.ToString(), value });
            }
            return string.Join("\t", fields);
        }

        public static LayoutObject Parse(string line)
        {
            string[] fields = line.Split('\t');
            if (fields.Length < 2 || fields.Length % 3 != 2)
            {
                throw new FormatException("Not a line of a layout page.");
            }
            OrderedDictionary properties = new OrderedDictionary();
            for (int i = 2; i < fields.Length; i += 3)
            {
                string value = fields[i + 2];
                switch ((PROPERTY_TYPE)Enum.Parse(typeof(PROPERTY_TYPE), fields[i + 1]))
                {
                    case PROPERTY_TYPE.PText:
                        properties.Add(fields[i], Uri.UnescapeDataString(value));
                        break;
                    case PROPERTY_TYPE.PBoolean:
                        properties.Add(fields[i], bool.Parse(value));
                        break;
                    default:
                        properties.Add(fields[i], double.Parse(value, CultureInfo.InvariantCulture));
                        break;
                }
            }
            return new LayoutObject((LAYOUT_TYPES)Enum.Parse(typeof(LAYOUT_TYPES), fields[0]), fields[1], properties);
        }
    }
}
