/*
 * Checks small dimensioning view models. It covers how VisibilityVM ties its front flag to the
 * side and back flags and what its copy constructor carries over. It also covers how a dimension
 * side row names itself and which of its changes it announces.
 */
using System.Collections.Generic;
using DorroRia.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure.CutParser.Model;
using DorroRia.Revit.FramingExtensions4D;
using Xunit;

namespace DorroRia.Tests
{
    public class DimensioningVmTests
    {
        [Fact]
        public void SettingsChangeed_LocksFrontWhileSideOrBackShows()
        {
            var visibility = new VisibilityVM { Side = false };
            // The handler runs only because the test subscribes it to the instance's own
            // PropertyChanged event.
            visibility.PropertyChanged += visibility.SettingsChangeed;

            // With side and back hidden, the front stays editable, so clearing it sticks.
            visibility.Front = false;
            Assert.Equal((false, false), (visibility.IsMainGeomentryFrontReadOnly, visibility.Front));

            // Showing the back forces the front on and makes it read-only.
            visibility.Back = true;
            Assert.Equal((true, true), (visibility.IsMainGeomentryFrontReadOnly, visibility.Front));
        }

        [Fact]
        public void CopyConstructor_CopiesTheThreeFlagsOnly()
        {
            var from = new VisibilityVM { Back = true, Front = false, Side = false, IsMainGeomentryFrontReadOnly = false, IncludePrecastConcreateToConreate = true };

            // Only Back, Front and Side are copied. The other two flags keep the new instance's
            // defaults, which here are the opposite of the source values.
            var copy = new VisibilityVM(from);

            Assert.Equal((true, false, false), (copy.Back, copy.Front, copy.Side));
            Assert.Equal((true, false), (copy.IsMainGeomentryFrontReadOnly, copy.IncludePrecastConcreateToConreate));
        }

        [Fact]
        public void DimensionSideRow_LabelsThePositionAndNotifiesCreateDimensions()
        {
            var names = new List<string>();
            var row = new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Back };
            row.PropertyChanged += (_, e) => names.Add(e.PropertyName);

            // Changing JoinDimensionsBetweenPositions raises no PropertyChanged, so only
            // CreateDimensions is recorded.
            row.JoinDimensionsBetweenPositions = true;
            row.CreateDimensions = true;

            Assert.Equal("Back", row.Name);
            Assert.Equal(new[] { "CreateDimensions" }, names);
        }

        /// <summary>
        /// Name is the enum name of Position. A value with no name, such as 7, gives its number as
        /// text.
        /// </summary>
        [Theory]
        [InlineData(DimensionElementsInViewPosition.Front, "Front")]
        [InlineData(DimensionElementsInViewPosition.Side, "Side")]
        [InlineData((DimensionElementsInViewPosition)7, "7")]
        public void DimensionSideRow_Name(DimensionElementsInViewPosition position, string name) =>
            Assert.Equal(name, new DimensionSideAndJoinBetweenItem { Position = position }.Name);
    }
}
