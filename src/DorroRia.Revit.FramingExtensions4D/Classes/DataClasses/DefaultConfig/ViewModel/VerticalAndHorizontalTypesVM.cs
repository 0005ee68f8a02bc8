/*
 * Groups rule-parameter settings into one set for vertical elements and one for horizontal
 * elements, both of the same shape.
 */
using DorroRia.Revit.FramingExtensions4D.Forms.RP;

namespace DorroRia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;

public class VerticalAndHorizontalTypesVM
{
  /// <summary>
  /// These start null at runtime; null! only silences nullable warnings, so assign them before
  /// reading.
  /// </summary>
  public TypeSettingsVM VerticalElementsSettings { get; set; } = null!;
  public TypeSettingsVM HorizontalElementsSettings { get; set; } = null!;
}

public class TypeSettingsVM
{
  /// <summary>
  /// Likewise null until assigned.
  /// </summary>
  public RuleParameterExtended SelectedType { get; set; } = null!;
  public RuleParameterExtended Width { get; set; } = null!;
  public RuleParameterExtended Depth { get; set; } = null!;
  public RuleParameterExtended DepthByLayer { get; set; } = null!;
  public RuleParameterExtended UseForAll { get; set; } = null!;
}
