// Stand-in for the palette class of the maker's MzChart charting library, which no registry
// serves. The library uses it only as a property type.
namespace LANNOLOR.Generic.MikeZero.MzChart
{
    public class MzPalette { }
}
