namespace ZalbeZa.GeometryAnalyzer.Models;

/// <summary>
/// An element whose geometry has been parsed.
/// </summary>
public interface IParsedElement
{
}
