// Stand-in for the VALDANIX slider actuator (axis 1): its registers, motion and program banks.
// Every answer is computed from this state. Units: position in counts (mm x 500), speed in counts/s
// (mm/s x 50), timers in 10 ms. Answers end with '\r'; a command that sets something answers nothing.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace PAterm.Stubs
{
    class Actuator
    {
        const double Stroke = 50000;            // type 1 (SLD-100): 100 mm stroke either way

        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        // name letters, number, axis suffix, operator, value: "K26.1=000000", "P.1+=-500", "V15.1", "X.1-"
        static readonly Regex Syntax = new Regex(@"^([A-Z]+)(\d*)(\.\d)?(\+=|=)?(.*)$");

        readonly object sync = new object();
        readonly Stream output = Console.OpenStandardOutput();
        readonly string inputsFile;

        // Registers keyed "K24", "P3", "T1", "V15", "W", and "P"/"S" for P.1/S.1, kept as the text written.
        readonly Dictionary<string, string> regs = new Dictionary<string, string>();
        readonly Dictionary<int, List<string>> banks = new Dictionary<int, List<string>>();
        List<string> recording;                 // lines between B<n> and END
        int recordingBank;

        bool servo, alarm, origin, homing, hitEnd, running;
        volatile bool moving;
        double pos, target, speed;
        int outputs;
        volatile int inputs;
        volatile int runId;                     // changes when a run is stopped or replaced
        int busyUntil;                          // status 8 until this tick count after a stop

        public Actuator(string inputsFile)
        {
            this.inputsFile = inputsFile;
            Thread motion = new Thread(MotionLoop);
            motion.IsBackground = true;
            motion.Start();
        }

        public void PowerOn(string defaultPmtFile)
        {
            regs["K19"] = "5501";
            for (int i = 1; i <= 7; i++)
            {
                regs["P" + i] = ((i - 1) * 5000).ToString(Inv);
                regs["S" + i] = (i * 500).ToString(Inv);
                regs["A" + i] = (i * 50).ToString(Inv);      // 100 ... 700 mm/s/s
            }
            for (int i = 1; i <= 8; i++)
            {
                regs["T" + i] = "100";
            }
            regs["V1"] = "1";
            regs["V13"] = "100";

            // The factory parameters: one command per line, '%' starts a comment.
            foreach (string line in File.ReadAllLines(defaultPmtFile))
            {
                Command(line.Split('%')[0]);
            }
        }

        public void Command(string line)
        {
            line = line.Trim();
            if (line == "") return;

            lock (sync)
            {
                if (recording != null)
                {
                    if (line == "END")
                    {
                        banks[recordingBank] = recording;
                        recording = null;
                    }
                    else
                    {
                        recording.Add(line);
                    }
                    return;
                }
                Execute(line);
            }
        }

        void Execute(string line)
        {
            int n;
            switch (line[0])
            {
                case ']':
                    runId++;
                    running = false;
                    Halt();
                    break;
                case '[':
                    if (int.TryParse(line.Substring(1), out n))
                    {
                        StartRun(new List<string> { "C" + n + ".1" });
                    }
                    break;
                case '?':
                    Query(line.Substring(1));
                    break;
                case '$':
                    Write(Framed("Saved.1\r"));
                    break;
                case '(':
                    servo = true;
                    break;
                case ')':
                    servo = false;
                    Halt();
                    break;
                case '*':
                    alarm = false;
                    servo = false;
                    break;
                case '|':
                    if (StartMove(0, Num("K42")))
                    {
                        homing = true;
                        origin = false;
                    }
                    break;
                case '^':
                    if (Num("S") < 0)
                    {
                        StartMove(-Num("P"), -Num("S"));
                    }
                    else
                    {
                        StartMove(Num("P"), Num("S"));
                    }
                    break;
                default:
                    Register(line);
                    break;
            }
        }

        void Query(string q)
        {
            StringBuilder sb = new StringBuilder();
            if (q.EndsWith(".1")) q = q.Substring(0, q.Length - 2);

            if (q == "99")
            {
                sb.Append(Framed("Ux.1=1\r"));
            }
            else if (q == "77")
            {
                ReadInputs();
                double v = moving ? Math.Sign(target - pos) * speed : 0;
                int current = servo ? (moving ? 20 : 5) : 0;
                sb.AppendFormat(Inv, "Ex.1={0},{1},{2},{3:X2},{4:X2},{5},{6}\r",
                    Math.Round(pos), Math.Round(v), current, outputs, inputs, Status(), origin ? 1 : 0);
            }
            else if (q == "90")
            {
                for (int k = 20; k <= 59; k++)
                {
                    sb.Append("K" + k + ".1=" + Get("K" + k) + "\r");
                }
            }
            else if (q == "T")
            {
                for (int t = 1; t <= 8; t++)
                {
                    sb.Append("T" + t + ".1=" + Get("T" + t) + "\r");
                }
            }
            else
            {
                int n;
                if (int.TryParse(q, out n) && banks.ContainsKey(n))
                {
                    foreach (string line in banks[n])
                    {
                        sb.Append(line + "\r");
                    }
                }
            }
            Write(sb.ToString());
        }

        void Register(string line)
        {
            Match m = Syntax.Match(line);
            if (!m.Success) return;

            string letters = m.Groups[1].Value;
            string key = letters + m.Groups[2].Value;
            string op = m.Groups[4].Value;
            string value = m.Groups[5].Value.Trim();

            if (letters == "B" && m.Groups[2].Value != "" && op == "")
            {
                recordingBank = int.Parse(m.Groups[2].Value);
                recording = new List<string>();
            }
            else if (op == "=")
            {
                // A plain value is kept as written (PA Term reads digit positions of K26, K27, ...).
                regs[key] = Regex.IsMatch(value, "[A-Z]") ? Eval(value).ToString(Inv) : value;
            }
            else if (op == "+=")
            {
                regs[key] = (Num(key) + Eval(value)).ToString(Inv);
            }
            else if (value == "" && letters.Length == 1 && "KPSATV".Contains(letters))
            {
                // A bare V register prints its value alone (PA Term takes "101" for step 1 of a program).
                Write(letters == "V" ? Get(key) + "\r" : Framed(key + ".1=" + Get(key) + "\r"));
            }
        }

        // A sum of numbers and registers: "V15.1+V1.1", "-500".
        double Eval(string expr)
        {
            double sum = 0;
            foreach (string term in expr.Split('+'))
            {
                Match m = Syntax.Match(term.Trim());
                if (m.Success && m.Groups[4].Value == "" && m.Groups[5].Value == "")
                {
                    sum += Num(m.Groups[1].Value + m.Groups[2].Value);
                }
                else
                {
                    sum += Parse(term);
                }
            }
            return sum;
        }

        string Get(string key)
        {
            string v;
            return regs.TryGetValue(key, out v) ? v : "0";
        }

        double Num(string key)
        {
            return Parse(Get(key));
        }

        static double Parse(string s)
        {
            double d;
            return double.TryParse(s.Trim(), NumberStyles.Float, Inv, out d) ? d : 0;
        }

        void ReadInputs()
        {
            int old = inputs;
            int now = 0;
            try
            {
                string s = File.ReadAllText(inputsFile).Trim();
                if (s != "") now = Convert.ToInt32(s, 16);
            }
            catch
            {
                now = 0;
            }
            inputs = now;

            // External mode (K31 not 0): IN3 turning on runs bank 30.
            if ((now & 4) != 0 && (old & 4) == 0 && Num("K31") != 0 && !running)
            {
                StartRun(banks.ContainsKey(30) ? banks[30] : new List<string>());
            }
        }

        int Status()
        {
            if (alarm) return 4;
            if (!servo) return 16;
            if (moving || running || Environment.TickCount - busyUntil < 0) return 8;
            return 0;
        }

        bool StartMove(double to, double spd)
        {
            if (!servo || alarm || spd <= 0) return false;
            hitEnd = Math.Abs(to) > Stroke;
            target = Math.Max(-Stroke, Math.Min(Stroke, to));
            speed = spd;
            homing = false;
            moving = true;
            return true;
        }

        void Halt()
        {
            moving = false;
            homing = false;
            busyUntil = Environment.TickCount + 200;
        }

        void MotionLoop()
        {
            Stopwatch clock = Stopwatch.StartNew();
            double last = 0;
            while (true)
            {
                Thread.Sleep(10);
                double now = clock.Elapsed.TotalSeconds;
                lock (sync)
                {
                    if (moving)
                    {
                        double step = speed * 10 * (now - last);     // speed counts are mm/s x 50, position counts mm x 500
                        if (Math.Abs(target - pos) > step)
                        {
                            pos += Math.Sign(target - pos) * step;
                        }
                        else
                        {
                            pos = target;
                            if (hitEnd) alarm = true;      // ran into the stroke end
                            if (homing) origin = true;
                            Halt();
                        }
                    }
                }
                last = now;
            }
        }

        void StartRun(List<string> lines)
        {
            runId++;
            running = true;
            int id = runId;
            Thread t = new Thread(() => Run(lines, id));
            t.IsBackground = true;
            t.Start();
        }

        // Runs program lines: C<n>.1 actions, T0.1 (1 s), X0.1 ... X.1- (repeat), V registers.
        void Run(List<string> lines, int id)
        {
            int loop = -1;
            for (int i = 0; i < lines.Count && id == runId; i++)
            {
                Match m = Syntax.Match(lines[i]);
                string letters = m.Success ? m.Groups[1].Value : "";
                string number = m.Success ? m.Groups[2].Value : "";

                if (letters == "X" && m.Groups[5].Value == "-")
                {
                    if (loop >= 0) i = loop;
                    Thread.Sleep(10);
                }
                else if (letters == "X")
                {
                    loop = i;
                }
                else if (letters == "T" && number == "0")
                {
                    Wait(1000, id);
                }
                else if (letters == "C" && number != "")
                {
                    if (!RunAction(int.Parse(number), id)) break;
                }
                else
                {
                    lock (sync)
                    {
                        if (id == runId) Execute(lines[i]);
                    }
                }
            }
            lock (sync)
            {
                if (id == runId) running = false;
            }
        }

        // Program n: 5-12 wait T1-T8, 13-16 / 17-20 output 1-4 on / off, 21-27 move to P1-P7 at S1-S7,
        // 28 / 29 wait for IN1 / IN2. Each prints End.1 when done; a move prints its number first.
        bool RunAction(int n, int id)
        {
            string done = "End.1\r";
            if (n >= 5 && n <= 12)
            {
                if (!Wait((int)Num("T" + (n - 4)) * 10, id)) return false;
            }
            else if (n >= 13 && n <= 20)
            {
                lock (sync)
                {
                    if (n <= 16) outputs |= 1 << (n - 13);
                    else outputs &= ~(1 << (n - 17));
                }
            }
            else if (n >= 21 && n <= 27)
            {
                lock (sync)
                {
                    if (!StartMove(Num("P" + (n - 20)), Num("S" + (n - 20)))) return false;
                }
                while (moving && id == runId) Thread.Sleep(5);
                lock (sync)
                {
                    if (alarm || pos != target) return false;
                }
                done = n + "\r" + done;
            }
            else if (n == 28 || n == 29)
            {
                while ((inputs & (n - 27)) == 0)
                {
                    if (id != runId) return false;
                    Thread.Sleep(10);
                }
            }
            else
            {
                return true;
            }

            lock (sync)
            {
                if (id != runId) return false;
                Write(done);
            }
            return true;
        }

        bool Wait(int ms, int id)
        {
            int end = Environment.TickCount + ms;
            while (Environment.TickCount - end < 0)
            {
                if (id != runId) return false;
                Thread.Sleep(5);
            }
            return id == runId;
        }

        // The answers that PA Term reads with SioForm.ReadRxMsg (?99, $, K19, P/S/A) come in whole frames of
        // 10 characters, the size it reads at a time: Mono's SerialPort.Read(char[], ...) drops the characters of
        // a read that times out before all of them arrive. The frame is filled up with '\r'.
        static string Framed(string s)
        {
            return s.PadRight((s.Length + 9) / 10 * 10, '\r');
        }

        void Write(string s)
        {
            if (s == "") return;
            byte[] b = Encoding.ASCII.GetBytes(s);
            lock (output)
            {
                output.Write(b, 0, b.Length);
                output.Flush();
            }
        }
    }
}
