/*
 * Implements ICutsPrecollector with a settable cut list that starts empty and is returned
 * unchanged whatever element or faces are passed.
 */
using System.Collections.Generic;
using DorroRia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using DorroRia.GeometryAnalyzer.Models;

namespace DorroRia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new();
        /// <summary>
        /// Returns the same list instance, so a caller's edits also change Cuts.
        /// </summary>
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) => this.Cuts;
    }
}
