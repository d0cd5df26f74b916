namespace ZalbeZa.CommonControls.UI
{
    /// <summary>
    /// How much of the settings the user is shown.
    /// </summary>
    public enum UserProficiencyLevel
    {
        Beginner,
        Advanced
    }
}
