/*
 * Holds the username, password, login mode and timeout in minutes for a sign-in. All four are set
 * once through the constructor and exposed only through read-only properties, so an instance
 * cannot change after creation.
 */
using System.Web;

namespace MUDashboardModule.Code.Classes
{
	public class LoginUserParameters
	{
		private readonly string username;

		private readonly string password;

		private readonly int loginMode;

		private readonly int timeoutInMinutes;

		public string Username
		{
			get
			{
				return username;
			}
		}

		public string Password
		{
			get
			{
				return password;
			}
		}

		public int LoginMode
		{
			get
			{
				return loginMode;
			}
		}

		public int TimeoutInMinutes
		{
			get
			{
				return timeoutInMinutes;
			}
		}

		public LoginUserParameters(string username, string password, int loginMode, int timeoutInMinutes)
		{
			this.username = username;
			this.password = password;
			this.loginMode = loginMode;
			this.timeoutInMinutes = timeoutInMinutes;
		}
	}
}
