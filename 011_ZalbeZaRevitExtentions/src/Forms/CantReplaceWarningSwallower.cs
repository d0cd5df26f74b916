using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

// предотвращает появление предупреждения "не удается заменить
// типоразмер <имя_типоразмера> элементом семейства <имя_семейства>"
// автоматически "закрывает" это окошко
// в противном случае программа "зависнет" в ожидании ответа пользователя

// далее решение ошибки "не удается заменить тип в элементе без типоразмера"
namespace ZalbeZa.Revit.Extentions.Forms;
public class CantReplaceWarningSwallower : IFailuresPreprocessor {
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor) {
        foreach (var eachFailure in failuresAccessor.GetFailureMessages()) {
            var failures = failuresAccessor.GetAttemptedResolutionTypes(eachFailure);

            // Three or more attempted resolutions for one failure means Revit keeps retrying it;
            // the first such failure ends the loop and rolls back everything.
            if (failures.Count >= 3) {
                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                // обычно здесь срабатывает, Перед загрузкой семейств (предварительной загрузкой)
                return FailureProcessingResult.ProceedWithRollBack;
            }
            // CannotMakeTypeCB is rolled back without a dialog, so the load stops at once instead
            // of waiting on a prompt for a type that cannot be replaced.
            if (eachFailure.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB) {
                return FailureProcessingResult.ProceedWithRollBack;
            }
        }
        // Reached only when no failure hit either rule, so Revit handles the rest itself.
        return FailureProcessingResult.Continue;
    }
}
