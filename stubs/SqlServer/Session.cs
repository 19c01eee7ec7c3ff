// Stand-in for Microsoft SQL Server: a small TDS server that hands every statement on to MariaDB.
// Session: one client connection: pre-login, log-in, SQL batches and RPC requests, each run on its own MariaDB connection.
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServerStub;

sealed class Session
{
    readonly TcpClient client;
    readonly TdsStream tds;
    MySqlConnection db;
    volatile MySqlCommand running;
    Translator sql;
    string user = "", app = "";

    public Session(TcpClient c) { client = c; c.NoDelay = true; tds = new TdsStream(c.GetStream()); }

    public void Run()
    {
        try
        {
            var (first, _, login) = tds.Read();
            if (first == 0x12) { PreLogin(); (first, _, login) = tds.Read(); }
            if (first != 0x10 || !Login(login)) return;
            var requests = new System.Collections.Concurrent.BlockingCollection<(byte, byte[])>();
            new Thread(() => ReadRequests(requests)) { IsBackground = true }.Start();
            foreach (var (type, data) in requests.GetConsumingEnumerable())
            {
                if (type == 0xFF) return;
                try
                {
                    // Only SQL batches, RPC requests and attentions are served; a transaction
                    // manager request, a bulk load or any other type ends in the error below,
                    // where SQL Server would carry it out.
                    if (type == 0x01) Batch(data);
                    else if (type == 0x03) Rpc(data);
                    else if (type == 0x06) tds.DoneToken(TdsStream.Done, TdsStream.Attn);
                    else throw new NotSupportedException($"TDS request type 0x{type:X2} is not supported by this stand-in");
                }
                catch (Exception e) when (e is not (IOException or SocketException))
                {
                    Program.Log($"request failed: {e}");
                    // Each failed request is reported as error 50000, class 16, with the MariaDB
                    // or .NET message, not with SQL Server's own error number.
                    tds.ErrorToken(50000, 16, e.Message);
                    tds.DoneToken(TdsStream.Done, TdsStream.Error);
                }
                tds.Send();
            }
        }
        catch (Exception e) when (e is IOException or EndOfStreamException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Program.Log($"session {user}/{app} ended: {e}"); }
        finally { db?.Dispose(); client.Close(); }
    }

    /// <summary>Reads requests while others run, so that an attention (cancel) can stop the running MariaDB command.</summary>
    void ReadRequests(System.Collections.Concurrent.BlockingCollection<(byte, byte[])> requests)
    {
        try
        {
            while (true)
            {
                var (type, _, data) = tds.Read();
                if (type == 0x06) { try { running?.Cancel(); } catch (Exception) { } }
                requests.Add((type, data));
            }
        }
        catch (Exception) { requests.Add((0xFF, null)); }
    }

    /// <summary>
    /// A client that requires encryption is turned away here, where SQL Server would negotiate TLS.
    /// </summary>
    void PreLogin()
    {
        // VERSION 15.0.2000, ENCRYPTION NOT_SUP (no TLS at all), INSTOPT ok, THREADID empty, MARS off
        byte[][] opts = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, Array.Empty<byte>(), new byte[] { 0 } };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++)
        {
            tds.W.Write((byte)i);
            tds.W.Write((byte)(off >> 8)); tds.W.Write((byte)off);
            tds.W.Write((byte)0); tds.W.Write((byte)opts[i].Length);
            off += opts[i].Length;
        }
        tds.W.Write((byte)0xFF);
        foreach (var o in opts) tds.W.Write(o);
        tds.Send();
    }

    bool Login(byte[] d)
    {
        string Field(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
        int packetSize = Math.Clamp(BitConverter.ToInt32(d, 8), 512, 32767);
        string host = Field(36), database = Field(68);
        user = Field(40); app = Field(48);
        var pw = new byte[BitConverter.ToUInt16(d, 46) * 2];
        for (int i = 0; i < pw.Length; i++)
        {
            int b = d[BitConverter.ToUInt16(d, 44) + i] ^ 0xA5;
            pw[i] = (byte)((b << 4 | b >> 4) & 0xFF);
        }
        try
        {
            var cs = new MySqlConnectionStringBuilder(Program.MariaDb)
            {
                UserID = user,
                Password = Encoding.Unicode.GetString(pw),
                Database = database.Equals("master", StringComparison.OrdinalIgnoreCase) ? "" : database,
            };
            db = new MySqlConnection(cs.ConnectionString);
            db.Open();
            // Text compares under MariaDB's Polish collation, not under the
            // SQL_Latin1_General_CP1_CI_AS collation announced to the client.
            new MySqlCommand("SET NAMES utf8mb4 COLLATE utf8mb4_polish_ci", db).ExecuteNonQuery();
        }
        catch (MySqlException e)
        {
            Program.Log($"log-in of {user} to {database} from {host} refused: {e.Message}");
            tds.ErrorToken(e.ErrorCode == MySqlErrorCode.UnknownDatabase ? 4060 : 18456, 14, e.Message);
            tds.DoneToken(TdsStream.Done, TdsStream.Error);
            tds.Send();
            return false;
        }
        sql = new Translator(db, host);
        if (database == "") database = "master";
        tds.EnvChange(1, database, "master");
        tds.W.Write((byte)0xE3); tds.W.Write((ushort)8); tds.W.Write((byte)7); tds.W.Write((byte)5); tds.W.Write(TdsType.Collation); tds.W.Write((byte)0);
        // The client's requested language is ignored.
        tds.EnvChange(2, "us_english", "");
        const string prog = "Microsoft SQL Server";
        // LOGINACK always names TDS 7.4 and version 15.0.2000, whatever TDS version LOGIN7 asked
        // for, where SQL Server answers with the version it agrees on.
        tds.W.Write((byte)0xAD);
        tds.W.Write((ushort)(1 + 4 + 1 + prog.Length * 2 + 4));
        tds.W.Write((byte)1);
        tds.W.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });   // TDS 7.4
        tds.BVarChar(prog);
        tds.W.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        tds.EnvChange(4, packetSize.ToString(), "4096");
        tds.DoneToken(TdsStream.Done, 0);
        tds.Send();
        tds.PacketSize = packetSize;
        return true;
    }

    // ---- SQL batch -------------------------------------------------------------------------------------------

    static int SkipHeaders(byte[] d) => d.Length >= 4 && BitConverter.ToInt32(d, 0) is int n && n >= 4 && n <= d.Length && n < 1024 ? n : 0;

    void Batch(byte[] d)
    {
        int at = SkipHeaders(d);
        string text = Encoding.Unicode.GetString(d, at, d.Length - at);
        if (Run(text, new List<MySqlParameter>(), TdsStream.Done, "")) tds.DoneToken(TdsStream.Done, 0);
        else tds.DoneToken(TdsStream.Done, TdsStream.Error);
    }

    /// <summary>Runs translated T-SQL text; sends its result sets. False after an error (already sent).</summary>
    bool Run(string text, List<MySqlParameter> ps, byte doneToken, string proc)
    {
        try
        {
            string my = sql.Translate(text);
            if (my == null) return true;   // a T-SQL session SET with no MariaDB counterpart
            var cmd = new MySqlCommand(my, db);
            cmd.Parameters.AddRange(ps.ToArray());
            long n = Forward(cmd, doneToken);
            if (n >= 0) tds.DoneToken(doneToken, TdsStream.More | TdsStream.Count, n);
            return true;
        }
        catch (Exception e) when (e is not (IOException or SocketException)) { SendError(e, proc); return false; }
    }

    /// <summary>Sends every result set of cmd as COLMETADATA, ROW..., DONE; returns the rows affected (-1 if none).</summary>
    long Forward(MySqlCommand cmd, byte doneToken)
    {
        running = cmd;
        try { return Forward(cmd.ExecuteReader(), doneToken); }
        finally { running = null; }
    }

    long Forward(MySqlDataReader rd, byte doneToken)
    {
        using var _ = rd;
        bool any = false;
        do
        {
            if (rd.FieldCount == 0) continue;
            any = true;
            var cols = rd.GetColumnSchema();
            var types = cols.Select(c => TdsType.ForColumn((MySqlDbColumn)c)).ToArray();
            tds.ColMetaData(cols.Select(c => c.ColumnName).ToArray(), types);
            long rows = 0;
            while (rd.Read())
            {
                tds.W.Write((byte)0xD1);
                for (int i = 0; i < types.Length; i++) types[i].WriteValue(tds.W, rd.IsDBNull(i) ? null : rd.GetValue(i));
                rows++;
                tds.Pump();
            }
            tds.DoneToken(doneToken, TdsStream.More | TdsStream.Count, rows, 0xC1);
        } while (rd.NextResult());
        return any && rd.RecordsAffected <= 0 ? -1 : rd.RecordsAffected;
    }

    void SendError(Exception e, string proc)
    {
        if (e is not MySqlException) Program.Log($"error: {e}");
        tds.ErrorToken(50000, 16, e.Message, proc);
    }

    // ---- RPC --------------------------------------------------------------------------------------------------

    sealed record Param(string Name, byte Status, TdsType Type, object Value)
    {
        public bool Output => (Status & 1) != 0;
        public string Bare => Name.TrimStart('@');
    }

    void Rpc(byte[] d)
    {
        var r = new BinaryReader(new MemoryStream(d));
        r.BaseStream.Position = SkipHeaders(d);
        while (r.BaseStream.Position < d.Length)
        {
            int len = r.ReadUInt16(), procId = 0;
            string name = "";
            if (len == 0xFFFF) procId = r.ReadUInt16();
            else name = Encoding.Unicode.GetString(r.ReadBytes(len * 2));
            r.ReadUInt16();   // option flags
            var ps = new List<Param>();
            while (r.BaseStream.Position < d.Length)
            {
                if (d[r.BaseStream.Position] is 0x80 or 0xFF or 0xFE) { r.ReadByte(); break; }
                string pn = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                byte status = r.ReadByte();
                var t = TdsType.ReadInfo(r);
                ps.Add(new Param(pn, status, t, t.ReadValue(r)));
            }
            bool last = r.BaseStream.Position >= d.Length;
            // Of the numbered system procedures only sp_executesql (id 10) runs; sp_prepare,
            // sp_execute, the cursor procedures and the rest give an error.
            bool ok = procId == 10 || name.Replace("[", "").Replace("]", "").ToLowerInvariant() is "sp_executesql" or "sys.sp_executesql" or "dbo.sp_executesql"
                ? ExecuteSql(ps)
                : procId != 0 ? Unsupported($"system procedure {procId} is not supported by this stand-in", "") : CallProc(name, ps);
            tds.DoneToken(TdsStream.DoneProc, (ushort)((ok ? 0 : TdsStream.Error) | (last ? 0 : TdsStream.More)));
        }
    }

    bool Unsupported(string msg, string proc) { tds.ErrorToken(50000, 16, msg, proc); return false; }

    bool ExecuteSql(List<Param> ps)
    {
        // The parameter declaration list is skipped: values are bound by name with the types they
        // arrived in, not the declared ones, and the return status is always 0.
        var bound = ps.Skip(2).Select(p => new MySqlParameter(p.Name.StartsWith('@') ? p.Name : "@" + p.Name, p.Value)).ToList();
        if (!Run(ps.Count > 0 ? TdsType.Str(ps[0].Value) : "", bound, TdsStream.DoneInProc, "sp_executesql")) return false;
        tds.W.Write((byte)0x79); tds.W.Write(0);
        return true;
    }

    /// <summary>An RPC of a stored procedure: CALL with the MariaDB procedure's own parameter order.</summary>
    bool CallProc(string name, List<Param> ps)
    {
        name = Translator.ProcName(name);
        try
        {
            var info = sql.Procedure(name);
            if (info == null) return Unsupported($"Could not find stored procedure '{name}'.", name);
            // Parameters match by name only, so an unnamed positional parameter, which SQL Server
            // accepts, is refused here as stray.
            var stray = ps.FirstOrDefault(p => !info.Any(x => x.Name.Equals(p.Bare, StringComparison.OrdinalIgnoreCase)));
            if (stray != null) return Unsupported($"{stray.Name} is not a parameter for procedure {name}.", name);
            var cmd = new MySqlCommand("", db);
            // MariaDB procedures have no RETURN, so the status sent back is 0 unless the procedure
            // sets @RETURN_VALUE itself.
            var sets = new List<string> { "@RETURN_VALUE = 0" };
            var args = new List<string>();
            var outs = new List<string>();
            for (int i = 0; i < info.Count; i++)
            {
                var p = ps.FirstOrDefault(x => x.Bare.Equals(info[i].Name, StringComparison.OrdinalIgnoreCase));
                string val = "NULL";
                if (p != null) { val = "@p" + i; cmd.Parameters.AddWithValue(val, p.Value); }
                if (info[i].Mode == "IN") { args.Add(val); continue; }
                args.Add("@_o" + i);
                sets.Add($"@_o{i} = {val}");
                outs.Add("@_o" + i);
            }
            cmd.CommandText = $"SET {string.Join(", ", sets)}; CALL `{name}`({string.Join(", ", args)})";
            Forward(cmd, TdsStream.DoneInProc);

            var vals = new Dictionary<string, object>();
            int status = 0;
            using (var rd = new MySqlCommand($"SELECT @RETURN_VALUE{string.Concat(outs.Select(o => ", " + o))}", db).ExecuteReader())
            {
                rd.Read();
                if (!rd.IsDBNull(0)) status = Convert.ToInt32(rd.GetValue(0), System.Globalization.CultureInfo.InvariantCulture);
                for (int i = 0; i < outs.Count; i++) vals[outs[i]] = rd.GetValue(i + 1);
            }
            tds.W.Write((byte)0x79); tds.W.Write(status);
            for (int i = 0; i < ps.Count; i++)
            {
                var p = ps[i];
                if (!p.Output) continue;
                int k = info.FindIndex(x => x.Name.Equals(p.Bare, StringComparison.OrdinalIgnoreCase));
                // An OUTPUT argument for a parameter declared IN echoes the value sent, where SQL
                // Server refuses the call.
                object v = k >= 0 && vals.TryGetValue("@_o" + k, out var o) ? o : p.Value;
                tds.W.Write((byte)0xAC);
                tds.W.Write((ushort)i);
                tds.BVarChar(p.Name);
                tds.W.Write((byte)1);
                tds.W.Write(0u);
                tds.W.Write((ushort)1);
                p.Type.WriteInfo(tds.W);
                p.Type.WriteValue(tds.W, v);
            }
            return true;
        }
        catch (Exception e) when (e is not (IOException or SocketException)) { SendError(e, name); return false; }
    }
}
