/*
 * Pairs a Revit family symbol with power and length numbers and formats all three as one
 * semicolon-separated string.
 */
using Autodesk.Revit.DB;

namespace DorroRia.Revit.Extentions.Calculate.Heating;

public class RadiatorSymbolInfo
{
    public FamilySymbol symbol;
    public double Power;
    public double Length;

    public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
    {
        this.symbol = symbol;
        this.Power = Power;
        this.Length = Length;
    }
    public override string ToString()
    {
        // Needs a non-null symbol; the doubles are formatted with the current culture.
        return "symbolId=" + this.symbol.Id + ";Power=" + this.Power.ToString() + ";Length=" + this.Length.ToString();
    }
}
