/*
 * Checks writing mark values onto an element's parameters and renaming a view with a prefix. Apply
 * writes the framing, layer and mark strings, and writes the wood grade only on request. It passes
 * over parameters that are read-only or absent. SetViewName returns false when the wanted name is
 * taken and adds an error naming it to the static AssemblyErrorLoger list. That shared list is why
 * these tests clear it first and run in the GlobalState collection.
 */
using Autodesk.Revit.DB;
using DorroRia.Revit.FramingExtensions4D.Classes.Mark;
using DorroRia.Revit.FramingExtensions4D.Classes.WorkShop;
using DorroRia.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using DorroRia.WorkshopDrawings.Assembly.Log;
using Xunit;

namespace DorroRia.Tests
{
    /// <summary>
    /// Reads the shared assembly error report.
    /// </summary>
    [Collection("GlobalState")]
    public class MarkAndViewTests
    {
        /// <summary>
        /// Builds an element with the four parameters that Apply writes. Only Framing can be made
        /// read-only.
        /// </summary>
        private static Element Member(bool framingReadOnly = false)
        {
            var element = new Element();
            element.AddParameter("Framing", framingReadOnly);
            element.AddParameter("Framing Layer");
            element.AddParameter("Mark");
            element.AddParameter("FM Wood Grade");
            return element;
        }

        /// <summary>
        /// Reads a parameter back as text. Parameters that were never written read as null.
        /// </summary>
        private static string Value(Element element, string name) => element.LookupParameter(name).AsString();

        [Theory]
        [InlineData(false, null)]
        [InlineData(true, "C24")]
        public void Apply_WritesFramingLayerAndMarks_WoodGradeOnlyWithTheFlag(bool applyFmWoodGrade, string grade)
        {
            var element = Member();
            new MarkParametersWithFramingLayer { Framing = "Wall", FramingLayer = "Core", Mark = "W1", WoodGrade = "C24" }.Apply(element, applyFmWoodGrade);

            // Without the flag, FM Wood Grade stays null even though WoodGrade is set.
            Assert.Equal(("Wall", "Core", "W1", grade), (Value(element, "Framing"), Value(element, "Framing Layer"), Value(element, "Mark"), Value(element, "FM Wood Grade")));
        }

        [Fact]
        public void Apply_SkipsReadOnlyAndMissingParameters()
        {
            var element = Member(framingReadOnly: true);
            // An element with none of the parameters is expected to be passed over without an
            // exception.
            new MarkParametersWithFramingLayer { Framing = "Wall", FramingLayer = "Core", Mark = "W1" }.Apply(new Element());
            new MarkParametersWithFramingLayer { Framing = "Wall", FramingLayer = "Core", Mark = "W1" }.Apply(element);

            Assert.Equal((null, "Core", "W1"), (Value(element, "Framing"), Value(element, "Framing Layer"), Value(element, "Mark")));
        }

        [Fact]
        public void SetViewName_RenamesAFreeName()
        {
            var view = new Document().Add(new View());

            // The prefix goes in front of the name, so "A-" and "Plan" give "A-Plan".
            Assert.True(new ViewConfigItem().SetViewName(view, "Plan", "A-"));
            Assert.Equal("A-Plan", view.Name);
        }

        [Fact]
        public void SetViewName_RetriesATakenNameWithNumbersAndReportsIt()
        {
            var document = new Document();
            document.Add(new View()).Name = "W-Section 12";
            var view = document.Add(new View());
            // Clears the shared log so that Assert.Single sees only this test's entry.
            AssemblyErrorLoger.Items.Clear();

            Assert.False(new ViewConfigItem().SetViewName(view, "Section 12", "W-", true));
            // "W-Section 12" is taken, so with retry on the view ends up as "W-Section 1". The
            // call still returns false and logs the name first wanted.
            Assert.Equal("W-Section 1", view.Name);
            Assert.Equal((ReportItemType.Error, (Element)view, "The view name \"W-Section 12\" could not be set."), Assert.Single(AssemblyErrorLoger.Items));
        }

        [Fact]
        public void SetViewName_ReportsATakenNameWithoutRetryAsFailed()
        {
            var document = new Document();
            document.Add(new View()).Name = "Plan";
            var view = document.Add(new View());
            AssemblyErrorLoger.Items.Clear();

            Assert.False(new ViewConfigItem().SetViewName(view, "Plan"));
            // Without retry, the view keeps its empty name.
            Assert.Equal("", view.Name);
            Assert.Equal((ReportItemType.Error, (Element)view, "The view name \"Plan\" could not be set."), Assert.Single(AssemblyErrorLoger.Items));
        }
    }
}
