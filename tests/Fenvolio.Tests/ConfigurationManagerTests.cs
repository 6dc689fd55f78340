/*
 * Checks that the logon user name matches the account name without any domain part.
 */
using System;
using Xunit;

namespace Fenvolio.Tests
{
    public class ConfigurationManagerTests
    {
        [Fact]
        public void LogonUserNameIsTheAccountWithoutItsDomain()
        {
            Assert.Equal(Environment.UserName, Utils.Config.ConfigurationManager.Instance.GetLogonUserName());
        }
    }
}
