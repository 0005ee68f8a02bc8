/*
 * Checks three geometry helpers: LineComparer for removing repeated lines, the cut precollector
 * that finds nothing, and the text form of a radiator symbol record.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using DorroRia.Geometry;
using DorroRia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using DorroRia.GeometryAnalyzer.Models;
using DorroRia.Revit.Extentions.Calculate.Heating;
using Xunit;

namespace DorroRia.Tests
{
    public class GeometryTests
    {
        /// <summary>
        /// Builds a bound line along the X axis from x0 to x1.
        /// </summary>
        private static Line L(double x0, double x1) => Line.CreateBound(new XYZ(x0, 0, 0), new XYZ(x1, 0, 0));

        [Fact]
        public void DistinctDropsTheRepeatedLineAndKeepsTheReversedOne()
        {
            var comparer = new LineComparer();
            var lines = new[] { L(0, 1), L(0, 1), L(1, 0) };

            // Lines match only with the same start and end, so the repeat is dropped and the
            // reversed line is kept.
            Assert.Equal(2, lines.Distinct(comparer).Count());
            Assert.False(comparer.Equals(L(0, 1), L(1, 0)));
        }

        [Fact]
        public void EmptyPrecollectorGivesTheSameListEachCall()
        {
            var collector = new CutsPrecollectorEmpty();

            collector.CollectPossibleCuts(null, new List<FaceInfo>()).Add(new CutInfo());

            // The collector ignores its arguments, even null, and returns its own Cuts list each
            // time. An item added through one result therefore shows in later ones.
            Assert.Same(collector.Cuts, collector.CollectPossibleCuts(null, null));
            Assert.Single(collector.CollectPossibleCuts(null, null));
        }

        [Fact]
        public void RadiatorSymbolTextNamesIdPowerAndLength()
        {
            var symbol = new Document().Add(new FamilySymbol());

            // The first element added to a new Document is expected to get id 1.
            Assert.Equal("symbolId=1;Power=500;Length=1200", new RadiatorSymbolInfo(symbol, 500, 1200).ToString());
        }
    }
}
