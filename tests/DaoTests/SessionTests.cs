/*
 * Each test registers a user with a random nick through IUserDao and logs it in. It then asks
 * IEmployeeSessionDao.GetByEnv about a boss, employee and session triple, through a DAO fetched
 * for boss 0. Passwords go in as plain text here, with no server key.
 */
using System;
using IDao;
using PriteLio.Service;
using Service;
using Xunit;

namespace DaoTests
{
    /// <summary>UserDao's register/login and the session check (EmployeeSessionDao) every server call passes.</summary>
    [Collection("dao")]
    public class SessionTests
    {
        private static string Register(IUserDao users, out long bossID)
        {
            string nick = "u" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // RegisterUser returns the new boss id, which is passed back through the out argument
            // alongside the nick.
            bossID = users.RegisterUser(new RegisterInfo { NickName = nick, Password = "pw", RoleID = 2 });
            return nick;
        }

        private static bool Check(long bossID, long employeeID, string sessionID)
        {
            // GetByEnv is true only for a triple that matches a stored session.
            return Db.Dao<IEmployeeSessionDao>("IEmployeeSessionDao").GetByEnv(new Service.Environment { BossID = bossID, EmployeeID = employeeID, SesssionID = sessionID });
        }

        [Fact]
        public void LoginSessionPassesOnlyForItsExactBossEmployeeAndSession()
        {
            IUserDao users = Db.Dao<IUserDao>("IUserDao");
            long bossID;
            string nick = Register(users, out bossID);
            LoginResultInfo login = users.Login(nick, "pw", new LoginEndpointInfo());
            Assert.Equal(bossID, login.BossID);
            Assert.True(Check(login.BossID, login.EmployeeID, login.SessionID));
            // Changing any one of the three parts alone is enough for the check to fail.
            Assert.False(Check(login.BossID, login.EmployeeID, "forged"));
            Assert.False(Check(login.BossID + 1, login.EmployeeID, login.SessionID));
            Assert.False(Check(login.BossID, login.EmployeeID + 1, login.SessionID));
        }

        [Fact]
        public void SecondLoginRevokesTheFirstSession()
        {
            IUserDao users = Db.Dao<IUserDao>("IUserDao");
            long bossID;
            string nick = Register(users, out bossID);
            LoginResultInfo first = users.Login(nick, "pw", new LoginEndpointInfo());
            LoginResultInfo second = users.Login(nick, "pw", new LoginEndpointInfo());
            // The second login of the same nick makes the first session's triple fail, while the
            // new one passes.
            Assert.False(Check(first.BossID, first.EmployeeID, first.SessionID));
            Assert.True(Check(second.BossID, second.EmployeeID, second.SessionID));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            IUserDao users = Db.Dao<IUserDao>("IUserDao");
            long bossID;
            string nick = Register(users, out bossID);
            // The refusal comes as an OperException, not as a result value.
            Assert.Throws<OperException>(() => users.Login(nick, "wrong", new LoginEndpointInfo()));
        }
    }
}
