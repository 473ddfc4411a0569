// A stand-in for the DTU device (the LoRa-to-4G unit the configuration tool talks to over a serial
// port), which can't be had here. It opens a pseudo-terminal pair, links the program's end under a
// serial port name, and answers the AT commands the tool sends on the other end. Everything it
// answers comes from its seed file (AT lines as in the tool's .at files) and from what it was sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Mono.Unix;
using Mono.Unix.Native;

namespace DtuStandIn
{
    public class Dtu
    {
        const string Ok = "\r\nOK\r\n";
        const string Error = "\r\nERROR\r\n";
        static readonly string[] readOnly = { "UTVER", "UTSN", "UTIMEI", "UTIMSI", "NETCSQ", "LORA1RSSI" };
        static readonly string[] formulaCmds = { "UARTFORMULA", "LORA1FORMULA" };
        static readonly string[] pollCmds = { "UARTTMDT", "LORA1TMDT" };

        /// <summary>
        /// All the device keeps: plain parameters as the value text sent, and the indexed
        /// parameters (formulas, polling lists) as index to value text.
        /// </summary>
        class State
        {
            public Dictionary<string, string> table = new Dictionary<string, string>();
            public Dictionary<string, SortedDictionary<int, string>> lists = new Dictionary<string, SortedDictionary<int, string>>();

            public State Copy()
            {
                State s = new State();
                s.table = new Dictionary<string, string>(table);
                foreach (KeyValuePair<string, SortedDictionary<int, string>> kv in lists)
                {
                    s.lists[kv.Key] = new SortedDictionary<int, string>(kv.Value);
                }
                return s;
            }
        }

        State now = new State();
        State seed, userDef;
        List<byte> inbuf = new List<byte>();
        bool seeding;
        bool cmdMode = true;        // false after AT+UTRUN until the flag bytes arrive
        bool loraMode = false;      // between AT+LORACMD=IN and =OUT
        int headLen = -1;           // bytes of HTTP header text still to come after AT+HTTPHEAD=n

        int master = -1, slave = -1;
        string link;
        Thread reader;
        volatile bool running;

        public Dtu(string seedPath)
        {
            seeding = true;
            byte[] data = File.ReadAllBytes(seedPath);
            Feed(data, data.Length);
            seeding = false;
            seed = now.Copy();
            userDef = now.Copy();
        }

        public void Start(string linkPath)
        {
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
            {
                throw new IOException("no pseudo-terminal");
            }
            string slaveName = Marshal.PtrToStringAnsi(ptsname(master));
            // Kept open so that the master never reads EIO while the program has its port closed.
            slave = open(slaveName, O_RDWR | O_NOCTTY);
            byte[] tio = new byte[256];
            tcgetattr(slave, tio);
            cfmakeraw(tio);
            tcsetattr(slave, 0, tio);
            unlink(linkPath);
            if (symlink(slaveName, linkPath) != 0)
            {
                throw new IOException("cannot link " + linkPath + " to " + slaveName);
            }
            link = linkPath;
            running = true;
            reader = new Thread(Run);
            reader.IsBackground = true;
            reader.Start();
        }

        public void Stop()
        {
            running = false;
            if (reader != null)
            {
                reader.Join();
            }
            close(master);
            close(slave);
            unlink(link);
        }

        public string Get(string name)
        {
            lock (this)
            {
                if (now.lists.ContainsKey(name))
                {
                    return ListText(name);
                }
                string v;
                return now.table.TryGetValue(name, out v) ? v : null;
            }
        }

        /// <summary>
        /// Stores a plain parameter as if the device had been set so (for tests to arrange it).
        /// </summary>
        public void Store(string name, string value)
        {
            lock (this)
            {
                now.table[name] = value;
            }
        }

        void Run()
        {
            byte[] buf = new byte[4096];
            PollFd p = new PollFd();
            p.fd = master;
            p.events = POLLIN;
            while (running)
            {
                if (poll(ref p, (UIntPtr)1, 100) <= 0)
                {
                    continue;
                }
                int n = (int)read(master, buf, (IntPtr)buf.Length);
                if (n <= 0)
                {
                    Thread.Sleep(10);
                    continue;
                }
                Feed(buf, n);
            }
        }

        void Feed(byte[] data, int n)
        {
            lock (this)
            {
                for (int i = 0; i < n; i++)
                {
                    inbuf.Add(data[i]);
                }
                while (true)
                {
                    if (!cmdMode)
                    {
                        // Out of configuration mode only the flag bytes count.
                        byte[] flag = HexToBytes(now.table.ContainsKey("UTCFGFLG") ? now.table["UTCFGFLG"] : "");
                        if (flag == null || flag.Length == 0)
                        {
                            flag = new byte[] { 0x3C, 0x2D, 0x3E };
                        }
                        int at = IndexOf(flag);
                        if (at < 0)
                        {
                            if (inbuf.Count >= flag.Length)
                            {
                                inbuf.RemoveRange(0, inbuf.Count - flag.Length + 1);
                            }
                            return;
                        }
                        inbuf.RemoveRange(0, at + flag.Length);
                        cmdMode = true;
                        Reply(Ok);
                        continue;
                    }
                    if (headLen >= 0)
                    {
                        if (inbuf.Count < headLen)
                        {
                            return;
                        }
                        now.table["HTTPHEAD"] = "\"" + Encoding.Default.GetString(inbuf.GetRange(0, headLen).ToArray()) + "\"";
                        inbuf.RemoveRange(0, headLen);
                        headLen = -1;
                        Reply(Ok);
                        continue;
                    }
                    if (loraMode && inbuf.Count >= 3 && inbuf[0] == 0x80 && inbuf[1] == 0x23 && inbuf[2] == 0x01)
                    {
                        // The LoRa module's factory reset: back to the seed's LoRa block.
                        inbuf.RemoveRange(0, 3);
                        now.table["LORA1PARA"] = seed.table["LORA1PARA"];
                        Reply(Ok);
                        continue;
                    }
                    int end = IndexOf(new byte[] { 0x0D, 0x0A });
                    if (end < 0)
                    {
                        return;
                    }
                    string line = Encoding.Default.GetString(inbuf.GetRange(0, end).ToArray());
                    inbuf.RemoveRange(0, end + 2);
                    if (line.Length > 0)
                    {
                        Reply(Command(line));
                    }
                }
            }
        }

        string Command(string line)
        {
            string pwd = "";
            if (!seeding && now.table.ContainsKey("UTATPWD"))
            {
                pwd = now.table["UTATPWD"].Trim('"');
            }
            if (!line.StartsWith(pwd + "AT"))
            {
                return Error;
            }
            string cmd = line.Substring(pwd.Length + 2);
            if (cmd == "")
            {
                return Ok;
            }
            if (!cmd.StartsWith("+"))
            {
                return Error;
            }
            cmd = cmd.Substring(1);
            int eq = cmd.IndexOf('=');
            if (eq < 0)
            {
                return Execute(cmd);
            }
            string name = cmd.Substring(0, eq);
            string val = cmd.Substring(eq + 1);
            if (val == "?")
            {
                return Query(name);
            }
            if (!seeding && Array.IndexOf(readOnly, name) >= 0)
            {
                return Error;
            }
            return Set(name, val);
        }

        string Execute(string name)
        {
            switch (name)
            {
                case "UTCFGSV":
                    now = seed.Copy();
                    return Ok;
                case "UTCFGSV1":
                    now = userDef.Copy();
                    return Ok;
                case "UTLDASDEF":
                    userDef = now.Copy();
                    return Ok;
                case "UTRUN":
                    cmdMode = false;
                    return Ok;
            }
            return Error;
        }

        string Query(string name)
        {
            if (Array.IndexOf(pollCmds, name) >= 0 && now.lists.ContainsKey(name))
            {
                // One "idx,hex" line per entry between an empty first line and OK.
                string s = ListText(name);
                return "\r\n" + s + (s == "" ? "" : "\r\n") + Ok;
            }
            string v = Get(name);
            if (v == null)
            {
                return Error;
            }
            return "\r\n+" + name + ":" + v + "\r\n" + Ok;
        }

        string Set(string name, string val)
        {
            int idx;
            if (name == "LORACMD")
            {
                if (val != "IN" && val != "OUT")
                {
                    return Error;
                }
                loraMode = val == "IN";
                return Ok;
            }
            if (name == "HTTPHEAD")
            {
                // The header text, that many bytes, follows this line; the answer comes after it.
                if (!int.TryParse(val, out headLen) || headLen < 0)
                {
                    headLen = -1;
                    return Error;
                }
                return null;
            }
            if (name == "UTUPDATE")
            {
                return HexToBytes(val) != null ? Ok : Error;
            }
            bool formula = Array.IndexOf(formulaCmds, name) >= 0;
            if (formula || Array.IndexOf(pollCmds, name) >= 0)
            {
                int comma = val.IndexOf(',');
                if (comma < 0 || !int.TryParse(val.Substring(0, comma), out idx) || idx < 0 || idx > (formula ? 9 : 99))
                {
                    return Error;
                }
                string data = val.Substring(comma + 1);
                if (!now.lists.ContainsKey(name))
                {
                    now.lists[name] = new SortedDictionary<int, string>();
                }
                if (formula)
                {
                    now.lists[name][idx] = data;
                }
                else if (data == "")
                {
                    now.lists[name].Remove(idx);
                }
                else if (HexToBytes(data) != null)
                {
                    now.lists[name][idx] = data;
                }
                else
                {
                    return Error;
                }
                return Ok;
            }
            now.table[name] = val;
            return Ok;
        }

        /// <summary>
        /// Formulas as n,"formula",n,"formula"; polling entries as idx,hex lines.
        /// </summary>
        string ListText(string name)
        {
            List<string> parts = new List<string>();
            foreach (KeyValuePair<int, string> kv in now.lists[name])
            {
                parts.Add(kv.Key + "," + kv.Value);
            }
            return string.Join(Array.IndexOf(formulaCmds, name) >= 0 ? "," : "\r\n", parts);
        }

        void Reply(string text)
        {
            if (seeding || text == null)
            {
                return;
            }
            byte[] b = Encoding.Default.GetBytes(text);
            int done = 0;
            while (done < b.Length)
            {
                byte[] rest = new byte[b.Length - done];
                Array.Copy(b, done, rest, 0, rest.Length);
                int n = (int)write(master, rest, (IntPtr)rest.Length);
                if (n <= 0)
                {
                    return;
                }
                done += n;
            }
        }

        int IndexOf(byte[] pat)
        {
            for (int i = 0; i + pat.Length <= inbuf.Count; i++)
            {
                int j = 0;
                while (j < pat.Length && inbuf[i + j] == pat[j])
                {
                    j++;
                }
                if (j == pat.Length)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Bytes of a hex string with two digits per byte, or null when it is empty or not hex.
        /// </summary>
        static byte[] HexToBytes(string hex)
        {
            if (hex.Length == 0 || hex.Length % 2 != 0)
            {
                return null;
            }
            byte[] b = new byte[hex.Length / 2];
            for (int i = 0; i < b.Length; i++)
            {
                if (Uri.IsHexDigit(hex[2 * i]) == false || Uri.IsHexDigit(hex[2 * i + 1]) == false)
                {
                    return null;
                }
                b[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            }
            return b;
        }

        /// <summary>
        /// args[0]: the link to create (default /dev/ttyUSB9); args[1]: the seed file (default
        /// seed.at beside the program). Runs until SIGINT or SIGTERM, then removes the link.
        /// </summary>
        public static void Main(string[] args)
        {
            string linkPath = args.Length > 0 ? args[0] : "/dev/ttyUSB9";
            string seedPath = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.at");
            UnixSignal[] signals = { new UnixSignal(Signum.SIGINT), new UnixSignal(Signum.SIGTERM) };
            Dtu dtu = new Dtu(seedPath);
            dtu.Start(linkPath);
            Console.WriteLine("DTU stand-in listening on " + linkPath);
            UnixSignal.WaitAny(signals);
            dtu.Stop();
        }

        const int O_RDWR = 2, O_NOCTTY = 0x100;
        const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int when, byte[] termios);
        [DllImport("libc")] static extern int symlink(string target, string linkPath);
        [DllImport("libc")] static extern int unlink(string path);
        [DllImport("libc")] static extern int poll(ref PollFd fds, UIntPtr nfds, int timeout);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
    }
}
