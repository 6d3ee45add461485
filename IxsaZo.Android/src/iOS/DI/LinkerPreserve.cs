/*
 * References the SQLite persistent blob cache type from a class marked with a locally declared
 * Preserve attribute.
 */
using System;
using Akavache.Sqlite3;

namespace IxsaZo.iOS.DI
{
    [Preserve]
    public static class LinkerPreserve
    {
        static LinkerPreserve()
        {
            throw new Exception(typeof(SQLitePersistentBlobCache).FullName);
        }
    }

    public class PreserveAttribute : Attribute
    {
    }
}
