/*
 * Lists the roles a framing member can take, with INVALID first so that an unset field defaults to
 * INVALID.
 */
namespace ZalbeZa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The role of a framing member.
    /// </summary>
    public enum StudType
    {
        INVALID,
        HeaderStud,
        TopSupportHeaderStud,
        KingStud,
        SillStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomCripleStud,
        TopCrippleStud,
        BottomTrimmerStud,
        TopStud,
        BottomStud,
        NoggingStud,
        VerticalStud
    }
}
