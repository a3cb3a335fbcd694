// Stand-in for the licence manager LichMgr. The real one is the maker's library that talks to a
// protection lock (a hardware key, or a soft, web or flex licence server); none can be had here.
// This one finds no lock and always refuses: nothing makes it pass.
namespace talreDor
{
    public static class LichMgr
    {
        public static void Check() { }

        /// <summary>
        /// Clears what a lock would report; the caller's ids stay.
        /// </summary>
        public static void PrepareLockInfo(T_LOCK_INFO lockInfo)
        {
            lockInfo.bTimeLock = 0;
            lockInfo.bNetwork = 0;
            lockInfo.nRemainDays = 0;
        }

        public static int EstablishConnect(T_LOCK_INFO lockInfo) { return 0; }

        public static int IsCheckSuccess() { return 0; }

        public static void ReleaseLicense() { }

        public static int IsLicenseInUse(T_LOCK_INFO lockInfo) { return 0; }
        public static int GetDocPoint(T_LOCK_INFO lockInfo) { return 0; }
        public static int ReleaseLicenseForceWithException(T_LOCK_INFO lockInfo) { return 0; }
        public static int UpgradeHWKey(T_LOCK_INFO lockInfo) { return 0; }
        public static int IsWebLockType(T_LOCK_INFO lockInfo) { return 0; }
        public static int IsSoftLockType(T_LOCK_INFO lockInfo) { return 0; }
        public static int IsHardLockType(T_LOCK_INFO lockInfo) { return 0; }
        public static int IsFlexLockType(T_LOCK_INFO lockInfo) { return 0; }
        public static int IsWebLockServerType(T_LOCK_INFO lockInfo) { return 0; }
        public static int IsWebLockClientType(T_LOCK_INFO lockInfo) { return 0; }
        public static int GetLockMessageNumber(T_LOCK_INFO lockInfo) { return 0; }
    }
}
