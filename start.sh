#!/usr/bin/env bash
# Builds the program, brings up the database (db/up.sh) and opens the main window.
# With no connection file beside the exe, one pointing at the SQL Server replacement on this
# machine is written through the program's own encoding, as the Settings dialog writes it; that
# encoding loses a value for some of its random prefixes, so each value is encoded until it reads back.
set -e
cd "$(dirname "$0")"
dotnet build src -c Release -v q -nologo
bash db/up.sh
OUT=src/bin/Release/net48
if [ ! -f "$OUT/ConnectionDalneZa.ini" ]; then
  (cd "$OUT" && csharp -e '
    var crypt = System.Reflection.Assembly.LoadFrom("DalneZa.exe").GetType("DalneZa.clsCrypt");
    object c = Activator.CreateInstance(crypt, true);
    Func<string, string> dec = s => (string)crypt.GetMethod("EcryptString").Invoke(c, new object[] { s, "" });
    Func<string, string> enc = s => { string e; do { e = (string)crypt.GetMethod("DecryptString").Invoke(c, new object[] { s });
      System.Threading.Thread.Sleep(20); } while (dec(e) != s); return e; };
    System.IO.File.WriteAllLines("ConnectionDalneZa.ini", new[] { "Server:" + enc("127.0.0.1,'"${DALNEZA_SQL_PORT:-14330}"'"),
      "UserDB:" + enc("dalneza"), "PassDB:" + enc("dalneza"), "DataBase:" + enc("DalneZa") });')
fi
cd "$OUT"
export LANG=pl_PL.UTF-8 MONO_IOMAP=all   # the program runs in its own culture (Polish)
if [ -n "$DISPLAY" ]; then exec mono DalneZa.exe; else exec xvfb-run -a mono DalneZa.exe; fi
