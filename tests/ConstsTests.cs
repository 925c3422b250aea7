/*
 * Checks that Consts.IikoUserPin follows the IIKO_USER_PIN environment variable, with 000000 when
 * it is unset.
 */
using System;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class ConstsTests
    {
        [Fact]
        public void IikoUserPinComesFromSettingElseDefault()
        {
            Environment.SetEnvironmentVariable("IIKO_USER_PIN", "4321");
            Assert.Equal("4321", Consts.IikoUserPin);
            // Null removes the variable, so this read shows the PIN is not cached.
            Environment.SetEnvironmentVariable("IIKO_USER_PIN", null);
            Assert.Equal("000000", Consts.IikoUserPin);
        }
    }
}
