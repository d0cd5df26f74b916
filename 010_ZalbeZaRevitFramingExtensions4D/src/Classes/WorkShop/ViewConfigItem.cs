/*
 * Renames a view to a prefix plus a requested name and returns whether the view ends up with that
 * exact name. Optionally it retries with numbered variants when the name does not stick. Failures,
 * including any exception, can be logged as error entries in the assembly error report with a
 * localized message.
 */
using ZalbeZa.ElementUtils;

namespace ZalbeZa.Revit.FramingExtensions4D.Classes.WorkShop;

public class ViewConfigItem
{
    /// <summary>
    /// Returns true without doing anything when the view is null or prefix plus name is blank.
    /// </summary>
    public bool SetViewName(Autodesk.Revit.DB.View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false,
                 bool addErrorsToLog = true)
    {
        try
        {
            if (view != null && !string.IsNullOrWhiteSpace(viewNamePrefix + name))
            {
                if (tryToSetOtherNameIfFailedToSetPassedOne)
                {
                    string candidateName = name;
                    string baseName = candidateName;
                    while (baseName.Length > 0 && char.IsDigit(baseName[baseName.Length - 1])) baseName = baseName.Substring(0, baseName.Length - 1);

                    // Makes at most 50 attempts, and stops early once the name read back matches
                    // the candidate.
                    for (int i = 1; i <= 50; i++)
                    {
                        try
                        {
                            view.SetViewName(viewNamePrefix + candidateName);
                            if (view.GetViewName() == viewNamePrefix + candidateName) break;
                            else
                            {
                                // Puts a space before the counter, so the base "A" yields "A 1",
                                // then "A 2".
                                if (baseName.Length > 0 && baseName[baseName.Length - 1] != ' ') baseName = baseName + " ";
                                candidateName = baseName + i.ToString();
                            }
                        }
                        catch
                        {
                            // After an exception, the counter is appended directly to the
                            // unstripped name, so "Plan2" becomes "Plan21".
                            candidateName = name + i.ToString();
                        }
                    }
                }
                else
                {
                    view.SetViewName(viewNamePrefix + name);
                }

                // Compares against the requested prefix plus name, not against the last candidate
                // tried.
                if (view.GetViewName() != viewNamePrefix + name)
                {
                    if (addErrorsToLog)
                    {
                        Forms.AssemblyErrorReport.AssemblyErrorLoger.Log(WorkshopDrawings.Assembly.Log.ReportItemType.error, view, string.Format(Resources.ML.SmartAssembliesML.GetString(Resources.ML.SmartAssemblies.warnSettingAssemblyViewNameFailed),
                        viewNamePrefix + name));
                    }

                    return false;
                }
            }
        }
        catch
        {
            // Any exception from renaming, reading back or building the message ends here with
            // false.
            if (addErrorsToLog)
            {
                Forms.AssemblyErrorReport.AssemblyErrorLoger.Log(WorkshopDrawings.Assembly.Log.ReportItemType.error, view, string.Format(Resources.ML.SmartAssembliesML.GetString(Resources.ML.SmartAssemblies.warnSettingAssemblyViewNameFailed),
                viewNamePrefix + name));
            }

            return false;
        }

        return true;
    }
}
