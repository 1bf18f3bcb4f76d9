/*
 * Process-wide static event hooks for login, logout and running, plus a session id.
 */
using System;

namespace ObdaVel.Infrastructure.Library {
	public static class Synchronization {
		public static EventHandler OnLogined;
		public static EventHandler OnLogouted;
        public static EventHandler OnRunning;

		public static long SessionId = 0;
    }
}
