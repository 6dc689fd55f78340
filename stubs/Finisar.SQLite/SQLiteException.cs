// Part of the Finisar.SQLite stand-in (see SQLiteConnection.cs).
using System;

namespace Finisar.SQLite
{
    public class SQLiteException : Exception
    {
        public SQLiteException(string message) : base(message)
        {
        }
    }
}
