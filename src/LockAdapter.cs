/*
 * Wraps the static LichMgr calls behind an instance that owns a single T_LOCK_INFO record. Most
 * methods first pass that record to LichMgr.PrepareLockInfo, then hand the same record to one
 * LichMgr call and return its int result unchanged. Check, CheckSuccess and Release call LichMgr
 * without the record. Disposing the adapter calls Release.
 */
using System;

namespace talreDor
{
    public class T_LOCK_INFO
    {
        public uint nProductID;
        public uint nModuleID;
        public uint nAnalysisID;
        public uint nOption;
        public uint nOption2;
        public uint nOption3;
        public uint nOption4;
        public uint nNationalCode;
        public int bTimeLock;
        public int bNetwork;
        public uint nRemainDays;

        public T_LOCK_INFO() { }
    }

    public class LockAdapter : IDisposable
    {
        /// <summary>
        /// Only the reference is readonly: the same object goes to every LichMgr call, so any
        /// values those calls write into it stay visible to later calls.
        /// </summary>
        protected readonly T_LOCK_INFO m_LockInfo;

        public LockAdapter()
        {
            m_LockInfo = new T_LOCK_INFO();
        }
        /// <summary>
        /// Runs only through Dispose(true), so a disposed adapter has released its license exactly
        /// as an explicit Release call would.
        /// </summary>
        private void OnDispose()
        {
            Release();
        }

        public void Check()
        {
            LichMgr.Check();
        }

        /// <summary>
        /// The record is prepared before EstablishConnect, and whatever EstablishConnect returns is
        /// passed back as-is to the caller.
        /// </summary>
        public int RegisterLockInfo()
        {
            LichMgr.PrepareLockInfo(m_LockInfo);
            int nFlags = LichMgr.EstablishConnect(m_LockInfo);
            return nFlags;
        }

        /// <summary>
        /// Takes no record and skips PrepareLockInfo, so its result does not depend on m_LockInfo
        /// here.
        /// </summary>
        public int CheckSuccess()
        {
            int nPass = LichMgr.IsCheckSuccess();
            return nPass;
        }

        public void Release()
        {
            LichMgr.ReleaseLicense();
        }

        /// <summary>
        /// This and each method below re-run PrepareLockInfo before their own call, so each sends a
        /// freshly prepared record even if RegisterLockInfo was never called.
        /// </summary>
        public int ExistRunningProcess()
        {
            LichMgr.PrepareLockInfo(m_LockInfo);
            int nExists = LichMgr.IsLicenseInUse(m_LockInfo);
            return nExists;
        }

        public int GetDocPoint()
        {
            LichMgr.PrepareLockInfo(m_LockInfo);
            int nExists = LichMgr.GetDocPoint(m_LockInfo);
            return nExists;
        }

        public int ReleaseLicenseForceWithException()
        {
            LichMgr.PrepareLockInfo(m_LockInfo);
            int nExists = LichMgr.ReleaseLicenseForceWithException(m_LockInfo);
            return nExists;
        }

        public int UpgradeHWKey()
        {
            LichMgr.PrepareLockInfo(m_LockInfo);
            int nExists = LichMgr.UpgradeHWKey(m_LockInfo);
            return nExists;
        }

        public int IsWebLockType()
        {
            LichMgr.PrepareLockInfo(m_LockInfo);
            int nExists = LichMgr.IsWebLockType(m_LockInfo);
            return nExists;
        }

        public int IsSoftLockType()
        {
            LichMgr.PrepareLockInfo(m_LockInfo);
            int nExists = LichMgr.IsSoftLockType(m_LockInfo);
            return nExists;
        }

        public int IsHardLockType()
        {
            LichMgr.PrepareLockInfo(m_LockInfo);
            int nExists = LichMgr.IsHardLockType(m_LockInfo);
            return nExists;
        }

        public int IsFlexLockType()
        {
            LichMgr.PrepareLockInfo(m_LockInfo);
            int nExists = LichMgr.IsFlexLockType(m_LockInfo);
            return nExists;
        }

        public int IsWebLockServerType()
        {
            LichMgr.PrepareLockInfo(m_LockInfo);
            int nExists = LichMgr.IsWebLockServerType(m_LockInfo);
            return nExists;
        }

        public int IsWebLockClientType()
        {
            LichMgr.PrepareLockInfo(m_LockInfo);
            int nExists = LichMgr.IsWebLockClientType(m_LockInfo);
            return nExists;
        }

        public int GetLockMessageNumber()
        {
            LichMgr.PrepareLockInfo(m_LockInfo);
            int nExists = LichMgr.GetLockMessageNumber(m_LockInfo);
            return nExists;
        }

        protected virtual void Dispose(bool disposing)
        {
            // With disposing false nothing happens, so a finalizer path would not call Release.
            if (disposing)
            {
                OnDispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // No finalizer work remains once Release has run.
            GC.SuppressFinalize(this);
        }
    }

}
