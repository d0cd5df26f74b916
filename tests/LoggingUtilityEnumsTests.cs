/*
 * Checks that GetDescription gives LoggingType.SoftError the label "SOFT ERROR".
 */
using Xunit;
using ZalbeZa.LoggingUtility.Enums;
using ZalbeZa.Utilities.CorrectEnumHelper;

namespace ZalbeZa.Tests;

public class LoggingUtilityEnumsTests
{
    [Fact]
    public void LoggingTypeReadsAsItsLogLabel()
    {
        Assert.Equal("SOFT ERROR", LoggingType.SoftError.GetDescription());
    }
}
