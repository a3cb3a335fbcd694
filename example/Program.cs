/*
 * Runs one LockAdapter through a check and prints each of its lock queries to the console as a
 * labelled line. The using block disposes the adapter after the last line is printed, even if a
 * query throws.
 */
using System;

namespace talreDor
{
    public class Program
    {
        public static void Main()
        {
            using (LockAdapter adapter = new LockAdapter())
            {
                // Check is the only call made before the queries. Each line below joins a label
                // with the value the adapter returns.
                adapter.Check();
                Console.WriteLine("CheckSuccess: " + adapter.CheckSuccess());
                Console.WriteLine("RegisterLockInfo: " + adapter.RegisterLockInfo());
                Console.WriteLine("IsWebLockType: " + adapter.IsWebLockType());
                Console.WriteLine("IsSoftLockType: " + adapter.IsSoftLockType());
                Console.WriteLine("IsHardLockType: " + adapter.IsHardLockType());
                Console.WriteLine("IsFlexLockType: " + adapter.IsFlexLockType());
                Console.WriteLine("IsWebLockServerType: " + adapter.IsWebLockServerType());
                Console.WriteLine("IsWebLockClientType: " + adapter.IsWebLockClientType());
                Console.WriteLine("GetLockMessageNumber: " + adapter.GetLockMessageNumber());
                Console.WriteLine("GetDocPoint: " + adapter.GetDocPoint());
                Console.WriteLine("ExistRunningProcess: " + adapter.ExistRunningProcess());
            }
        }
    }
}
