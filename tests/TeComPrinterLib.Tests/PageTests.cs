/*
 * Builds pages through the printer's layout API and reads them back by object name. It checks
 * naming, defaults, typed properties, ordering, moves, alignment, removal, file round trips and
 * the clipboard. Names lists objects by index, and Value finds a property's index by its name
 * before reading the value. Objects are named by type plus a 1-based position counter, for example
 * text1, map2, image3, scale4.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TePrinterStandIn;
using Xunit;

namespace TeComPrinterLib.Tests
{
    public class PageTests
    {
        private readonly TePrinter printer = Printer.Create();

        private string[] Names()
        {
            // Lists names in page order, which is the order that bringObjectToFront and
            // sendObjectToBack rearrange.
            return Enumerable.Range(0, this.printer.getLayoutObjectCount()).Select(this.printer.getLayoutObjectName).ToArray();
        }

        private object Value(string objectName, string propertyName)
        {
            // Single throws unless exactly one property has that name, so a misspelt or repeated
            // property name fails here rather than returning a wrong value.
            int index = Enumerable.Range(0, this.printer.getLayoutObjectPropertiesCount(objectName))
                .Single(i => this.printer.getLayoutObjectPropertyName(objectName, i) == propertyName);
            return this.printer.getLayoutObjectPropertyValue(objectName, index);
        }

        [Fact]
        public void Layout_objects_go_on_the_page_with_the_values_given()
        {
            this.printer.addText("Rainfall");
            this.printer.addMap("rain", "ana", 1, 2, 30, 40);
            this.printer.addImage("logo.png");
            this.printer.addScale();

            Assert.Equal(new[] { "text1", "map2", "image3", "scale4" }, this.Names());
            Assert.Equal(new List<LAYOUT_TYPES> { LAYOUT_TYPES.LT_TEXT, LAYOUT_TYPES.LT_MAP, LAYOUT_TYPES.LT_IMAGE, LAYOUT_TYPES.LT_SCALE }, this.Names().Select(this.printer.getLayoutObjectType));
            Assert.Equal("Rainfall", this.Value("text1", "text"));
            // Map coordinates are read back as doubles even though ints were passed in.
            Assert.Equal(new object[] { "rain", "ana", 1.0, 2.0, 30.0, 40.0 }, new[] { "viewName", "userName", "x1", "y1", "x2", "y2" }.Select(p => this.Value("map2", p)));
            Assert.Equal("logo.png", this.Value("image3", "fileName"));
            Assert.Equal(2, this.printer.getLayoutObjectPropertiesCount("scale4"));
        }

        [Fact]
        public void AddMap_default_extent_is_the_inverted_box()
        {
            this.printer.addMap("rain");

            Assert.Equal("", this.Value("map1", "userName"));
            // The third argument is an absolute tolerance of 1e31. x1 and y1 start high while x2
            // and y2 start low, so the default box has its minimum above its maximum.
            Assert.Equal(3.4e37, (double)this.Value("map1", "x1"), 1e31);
            Assert.Equal(3.4e37, (double)this.Value("map1", "y1"), 1e31);
            Assert.Equal(-3.4e37, (double)this.Value("map1", "x2"), 1e31);
            Assert.Equal(-3.4e37, (double)this.Value("map1", "y2"), 1e31);
        }

        [Fact]
        public void Properties_are_set_by_index_and_by_name_and_keep_their_type()
        {
            this.printer.addText("old");

            // Index 0 is x on a text object, as the later read of x by name confirms.
            this.printer.setObjectPropertyValue("text1", 0, 12.5);
            this.printer.setObjectPropertyValueByName("text1", "text", "new");
            // Setting a bool on y makes its reported type PBoolean, so a property's type follows
            // the value last set.
            this.printer.setObjectPropertyValueByName("text1", "y", true);

            Assert.Equal(12.5, this.Value("text1", "x"));
            Assert.Equal("new", this.Value("text1", "text"));
            Assert.Equal(true, this.Value("text1", "y"));
            Assert.Equal(PROPERTY_TYPE.PNumber, this.printer.getLayoutPropertyType("text1", "x"));
            Assert.Equal(PROPERTY_TYPE.PText, this.printer.getLayoutPropertyType("text1", "text"));
            Assert.Equal(PROPERTY_TYPE.PBoolean, this.printer.getLayoutPropertyType("text1", "y"));
        }

        [Fact]
        public void Selected_objects_are_ordered_moved_aligned_and_removed()
        {
            this.printer.addText("a");
            this.printer.addRectangle();
            this.printer.addEllipse();
            this.printer.setObjectPropertyValueByName("ellipse3", "x", 10.0);

            Assert.True(this.printer.selectObject("text1"));
            Assert.True(this.printer.selectObject("ellipse3"));
            Assert.Equal(new[] { "text1", "ellipse3" }, Enumerable.Range(0, this.printer.getLayoutSelectObjectCount()).Select(this.printer.getLayoutSelectObjectName));

            // Bringing to front moves both selected objects after rectangle2 and keeps their
            // relative order. Sending to back then moves them ahead of it.
            this.printer.bringObjectToFront();
            Assert.Equal(new[] { "rectangle2", "text1", "ellipse3" }, this.Names());
            this.printer.sendObjectToBack();
            Assert.Equal(new[] { "text1", "ellipse3", "rectangle2" }, this.Names());

            this.printer.hrzDisplacement(2);
            this.printer.vrtDisplacement(-3);
            // Trace: text1 moves from (0,0) to (2,-3), ellipse3 from (10,0) to (12,-3), and the
            // unselected rectangle2 stays at (0,0).
            Assert.Equal(new object[] { 2.0, -3.0, 12.0, -3.0, 0.0, 0.0 }, this.Names().SelectMany(n => new[] { this.Value(n, "x"), this.Value(n, "y") }));

            this.printer.setAlign(Alignment.Right_Align);
            // Right alignment puts both selected objects at ellipse3's x of 12.
            Assert.Equal(new object[] { 12.0, 12.0 }, new[] { "text1", "ellipse3" }.Select(n => this.Value(n, "x")));
            this.printer.setObjectPropertyValueByName("text1", "y", 5.0);
            this.printer.setAlign(Alignment.Vertical_Center_Align);
            // With y at 5 and -3, vertical centring puts both at their midpoint: (5 + -3) / 2 = 1.
            Assert.Equal(new object[] { 1.0, 1.0 }, new[] { "text1", "ellipse3" }.Select(n => this.Value(n, "y")));

            // Removing the selected objects also empties the selection.
            this.printer.removeSelectedItems();
            Assert.Equal(new[] { "rectangle2" }, this.Names());
            Assert.Equal(0, this.printer.getLayoutSelectObjectCount());
        }

        [Fact]
        public void Unknown_names_are_refused()
        {
            this.printer.addText("a");
            this.printer.selectObject("text1");

            // A failed select leaves the existing selection of text1 unchanged.
            Assert.False(this.printer.selectObject("text9"));
            Assert.Equal(1, this.printer.getLayoutSelectObjectCount());
            Assert.Equal(LAYOUT_TYPES.LT_UNDEFINED, this.printer.getLayoutObjectType("text9"));
            // A fresh Guid name points at a file that does not exist, so open fails and the page
            // keeps text1.
            Assert.False(this.printer.open(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt")));
            Assert.Equal(new[] { "text1" }, this.Names());
        }

        [Fact]
        public void Modes_reach_the_component()
        {
            this.printer.setMapMode(MAP_MODE.ZoomArea);
            this.printer.setLayoutMode(LAYOUT_MODE.LPan);

            // The modes are read from the component itself, because the printer exposes no getter
            // for them in these tests.
            Assert.Equal(MAP_MODE.ZoomArea, Registration.LastComponent.MapMode);
            Assert.Equal(LAYOUT_MODE.LPan, Registration.LastComponent.LayoutMode);
        }

        [Fact]
        public void A_saved_page_opens_again()
        {
            // GetTempFileName creates an empty file that save overwrites. The file is deleted only
            // when every earlier assert passes.
            string fileName = Path.GetTempFileName();
            this.printer.addText("Rainfall");
            this.printer.addMap("rain", "ana", 1, 2, 30, 40);

            Assert.True(this.printer.save(fileName));
            // Clearing the page first proves that the objects which follow come from the file.
            this.printer.newEmptyPage();
            Assert.Equal(0, this.printer.getLayoutObjectCount());
            Assert.True(this.printer.open(fileName));

            Assert.Equal(new[] { "text1", "map2" }, this.Names());
            Assert.Equal(LAYOUT_TYPES.LT_MAP, this.printer.getLayoutObjectType("map2"));
            Assert.Equal("Rainfall", this.Value("text1", "text"));
            // The double coordinate keeps its type and value across the save and open.
            Assert.Equal(40.0, this.Value("map2", "y2"));
            File.Delete(fileName);
        }

        [Fact]
        public void The_clipboard_pastes_copies_of_the_selection()
        {
            this.printer.addText("a");
            this.printer.addMap("rain");
            this.printer.selectObject("text1");

            this.printer.copyToClipboard();
            Assert.False(this.printer.clipboardIsEmpty());
            // The clipboard is shared per process, so a second printer receives what the first one
            // copied.
            TePrinter other = Printer.Create();
            other.addText("b");
            other.pasteFromClipboard();

            // Only the selected text1 was copied, so the map does not arrive and the count is the
            // existing text plus one.
            Assert.Equal(2, other.getLayoutObjectCount());
            string pasted = other.getLayoutObjectName(1);
            // The pasted copy is numbered after the existing text1 on the target page, so it
            // becomes text2 rather than keeping its source name.
            Assert.Equal("text2", pasted);
            // Index 2 on the pasted text object holds the copied text value "a".
            Assert.Equal("a", other.getLayoutObjectPropertyValue(pasted, 2));
        }
    }
}
