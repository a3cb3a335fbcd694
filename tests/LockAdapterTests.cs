/*
 * xUnit tests that expect the adapter to refuse the check and registration when there is no lock,
 * to find no lock type, and to return 0 from its queries and its forced release. Each test builds
 * its own adapter, so no state is shared between tests.
 */
using Xunit;

namespace talreDor
{
    public class LockAdapterTests
    {
        [Fact]
        public void CheckAndRegisterAreRefusedWithoutLock()
        {
            using (LockAdapter adapter = new LockAdapter())
            {
                adapter.Check();
                Assert.Equal(0, adapter.CheckSuccess());
                Assert.Equal(0, adapter.RegisterLockInfo());
            }
        }

        [Fact]
        public void NoLockTypeIsFound()
        {
            // The type queries are asked here without calling Check first.
            using (LockAdapter adapter = new LockAdapter())
            {
                Assert.Equal(0, adapter.IsWebLockType());
                Assert.Equal(0, adapter.IsSoftLockType());
                Assert.Equal(0, adapter.IsHardLockType());
                Assert.Equal(0, adapter.IsFlexLockType());
                Assert.Equal(0, adapter.IsWebLockServerType());
                Assert.Equal(0, adapter.IsWebLockClientType());
            }
        }

        [Fact]
        public void LockQueriesReportNothing()
        {
            using (LockAdapter adapter = new LockAdapter())
            {
                Assert.Equal(0, adapter.ExistRunningProcess());
                Assert.Equal(0, adapter.GetDocPoint());
                Assert.Equal(0, adapter.GetLockMessageNumber());
                Assert.Equal(0, adapter.UpgradeHWKey());
            }
        }

        [Fact]
        public void ReleaseThenDispose()
        {
            // This adapter has no using block, so Dispose runs only after Release and the forced
            // release. If the assertion fails, Dispose is skipped.
            LockAdapter adapter = new LockAdapter();
            adapter.Release();
            Assert.Equal(0, adapter.ReleaseLicenseForceWithException());
            adapter.Dispose();
        }
    }
}
