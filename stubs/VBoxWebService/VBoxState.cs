// Stand-in for the VirtualBox web service: the in-memory machines, snapshots, sessions, progress
// objects and managed object references, loaded from the data file, and the operations the
// VirtualBox web backend calls, applied to that state. Not the real service.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace VBoxWebService
{
    /// <summary>A SOAP fault the service answers with: InvalidObjectFault or RuntimeFault.</summary>
    public class VBoxFault : Exception
    {
        public VBoxFault(string badObjectId) : base("Invalid managed object reference \"" + badObjectId + "\"")
        {
            BadObjectId = badObjectId;
        }

        public VBoxFault(int resultCode, string message) : base(message)
        {
            ResultCode = resultCode;
        }

        public string BadObjectId { get; }
        public int ResultCode { get; }
    }

    public class Snapshot
    {
        public string Id, Name, Description;
        public bool Online;
        public Snapshot Parent;
        public List<Snapshot> Children = new List<Snapshot>();
    }

    public class Machine
    {
        public string Id, Name, Description, Group, State;
        public Snapshot Root, Current;
        public Dictionary<string, string> Properties = new Dictionary<string, string>();
        public Session LockedBy;       // session holding the write lock (not the VM process)
        public bool VmProcess => State == "Running" || State == "Paused" || State == "Stopping";
    }

    public class Session
    {
        public Machine Machine;
        public bool Locked => Machine != null;
    }

    public class Progress
    {
        public DateTime Start;
        public int DurationMs;
        public bool Completed, Canceled;
        public int ResultCode;
        public string ErrorText;
        public Action OnDone, OnCancel;
    }

    /// <summary>An object behind a managed object reference.</summary>
    public class ManagedObject
    {
        public string Kind;            // IVirtualBox, ISession, IMachine, IConsole, ISnapshot, IProgress, IVirtualBoxErrorInfo
        public object Target;
        public Session LockedSession;  // for a machine or console reached through a session
        public string WebSession;
    }

    public class VBoxState
    {
        public const int VBOX_E_OBJECT_NOT_FOUND = unchecked((int)0x80BB0001);
        public const int VBOX_E_INVALID_VM_STATE = unchecked((int)0x80BB0002);
        public const int VBOX_E_INVALID_OBJECT_STATE = unchecked((int)0x80BB0007);
        public const int E_ACCESSDENIED = unchecked((int)0x80070005);
        public const int E_ABORT = unchecked((int)0x80004004);

        readonly object sync = new object();
        readonly Dictionary<string, ManagedObject> objects = new Dictionary<string, ManagedObject>();
        readonly List<Machine> machines = new List<Machine>();
        readonly Dictionary<string, string> users = new Dictionary<string, string>();
        readonly string version;
        readonly int progressMs;
        long nextRef, nextSession;

        public VBoxState(string dataFile)
        {
            var root = XDocument.Load(dataFile).Root;
            version = (string)root.Attribute("version");
            progressMs = (int?)root.Attribute("progressMs") ?? 300;
            foreach (var u in root.Elements("user"))
                users[(string)u.Attribute("name")] = (string)u.Attribute("password");
            foreach (var m in root.Elements("machine"))
            {
                var machine = new Machine
                {
                    Id = (string)m.Attribute("id"), Name = (string)m.Attribute("name"),
                    Description = (string)m.Attribute("description") ?? "", Group = (string)m.Attribute("group") ?? "",
                    State = (string)m.Attribute("state") ?? "PoweredOff"
                };
                foreach (var p in m.Elements("property"))
                    machine.Properties[(string)p.Attribute("name")] = (string)p.Attribute("value");
                var s = m.Element("snapshot");
                if (s != null) machine.Root = LoadSnapshot(machine, s, null);
                machines.Add(machine);
            }
        }

        static Snapshot LoadSnapshot(Machine machine, XElement e, Snapshot parent)
        {
            var s = new Snapshot
            {
                Id = (string)e.Attribute("id"), Name = (string)e.Attribute("name"),
                Description = (string)e.Attribute("description") ?? "", Online = (bool?)e.Attribute("online") ?? false, Parent = parent
            };
            if ((bool?)e.Attribute("current") ?? false) machine.Current = s;
            foreach (var c in e.Elements("snapshot")) s.Children.Add(LoadSnapshot(machine, c, s));
            return s;
        }

        /// <summary>Runs one operation: the named arguments in, the named results out.</summary>
        public List<KeyValuePair<string, object>> Invoke(string op, Dictionary<string, List<string>> args)
        {
            lock (sync)
            {
                // A progress completes, and its change takes effect, only when a later call
                // arrives after its time has run. VirtualBox finishes the work in the background
                // without waiting for a call.
                foreach (var o in objects.Values.ToList())
                    if (o.Target is Progress pending) Advance(pending);
                var result = new List<KeyValuePair<string, object>>();
                Action<object> ret = v => result.Add(new KeyValuePair<string, object>("returnval", v));
                Func<string, string> a = n => args.TryGetValue(n, out var v) && v.Count > 0 ? v[0] : null;
                string self = a("_this") ?? a("refIVirtualBox");
                switch (op)
                {
                    case "IWebsessionManager_logon":
                        if (!users.TryGetValue(a("username") ?? "", out var pwd) || pwd != (a("password") ?? ""))
                            throw new VBoxFault(E_ACCESSDENIED, "Invalid credentials");
                        ret(NewRef("IVirtualBox", null, null, "ws" + (++nextSession)));
                        break;
                    case "IWebsessionManager_getSessionObject":
                        ret(NewRef("ISession", new Session(), null, Get(self, "IVirtualBox").WebSession));
                        break;
                    case "IWebsessionManager_logoff":
                        var ws = Get(self, "IVirtualBox").WebSession;
                        foreach (var r in objects.Where(o => o.Value.WebSession == ws).Select(o => o.Key).ToList())
                        {
                            var sess = objects[r].Target as Session;
                            if (sess != null && sess.Locked) Unlock(sess);
                            objects.Remove(r);
                        }
                        break;
                    case "IManagedObjectRef_release":
                        Get(self, null);
                        objects.Remove(self);
                        break;
                    case "IVirtualBox_getVersion":
                        Get(self, "IVirtualBox");
                        ret(version);
                        break;
                    case "IVirtualBox_getMachines":
                        ret(machines.Select(m => NewRef("IMachine", m, null, Get(self, "IVirtualBox").WebSession)).ToArray());
                        break;
                    case "IVirtualBox_findMachine":
                        var found = machines.FirstOrDefault(m => m.Id == a("nameOrId") || m.Name == a("nameOrId"));
                        if (found == null) throw new VBoxFault(VBOX_E_OBJECT_NOT_FOUND, "Could not find a registered machine named '" + a("nameOrId") + "'");
                        ret(NewRef("IMachine", found, null, Get(self, "IVirtualBox").WebSession));
                        break;
                    case "IMachine_getName": ret(M(self).Name); break;
                    case "IMachine_getId": ret(M(self).Id); break;
                    case "IMachine_getDescription": ret(M(self).Description); break;
                    // This always returns a single group, read from one data-file attribute. A
                    // VirtualBox machine can belong to several groups.
                    case "IMachine_getGroups": ret(new[] { M(self).Group }); break;
                    case "IMachine_getState": ret(M(self).State); break;
                    case "IMachine_getGuestPropertyValue":
                        // The guest additions publish these only while the machine runs.
                        var machine = M(self);
                        ret(machine.State == "Running" && machine.Properties.TryGetValue(a("property") ?? "", out var pv) ? pv : "");
                        break;
                    case "IMachine_getCurrentSnapshot":
                        var cur = M(self).Current;
                        ret(cur == null ? "" : NewRef("ISnapshot", cur, null, objects[self].WebSession));
                        break;
                    case "IMachine_findSnapshot":
                        ret(NewRef("ISnapshot", FindSnapshot(M(self), a("nameOrId")), null, objects[self].WebSession));
                        break;
                    case "IMachine_lockMachine":
                        LockMachine(M(self), Session(a("session")), a("lockType"));
                        break;
                    case "IMachine_launchVMProcess":
                        ret(LaunchVM(M(self), Session(a("session")), objects[self].WebSession));
                        break;
                    case "IMachine_takeSnapshot":
                        var snapId = Guid.NewGuid().ToString();
                        result.Add(new KeyValuePair<string, object>("id", snapId));
                        ret(TakeSnapshot(self, snapId, a("name"), a("description")));
                        break;
                    case "IMachine_restoreSnapshot":
                        ret(RestoreSnapshot(self, (Snapshot)Get(a("snapshot"), "ISnapshot").Target));
                        break;
                    case "IMachine_deleteSnapshot":
                        ret(DeleteSnapshot(self, a("id")));
                        break;
                    case "ISession_getState":
                        ret(Session(self).Locked ? "Locked" : "Unlocked");
                        break;
                    case "ISession_getMachine":
                        var ls = Session(self);
                        ret(ls.Locked ? NewRef("IMachine", ls.Machine, ls, objects[self].WebSession) : "");
                        break;
                    case "ISession_getConsole":
                        var cs = Session(self);
                        ret(cs.Locked && cs.Machine.VmProcess ? NewRef("IConsole", cs.Machine, cs, objects[self].WebSession) : "");
                        break;
                    case "ISession_unlockMachine":
                        var us = Session(self);
                        if (!us.Locked) throw new VBoxFault(VBOX_E_INVALID_OBJECT_STATE, "The session is not locked");
                        Unlock(us);
                        break;
                    case "IConsole_powerDown":
                        var pm = Console(self);
                        var before = pm.State;
                        pm.State = "Stopping";
                        ret(NewProgress(objects[self].WebSession, () => pm.State = "PoweredOff", () => pm.State = before));
                        break;
                    case "IConsole_pause":
                        var pa = Console(self);
                        if (pa.State != "Running") throw new VBoxFault(VBOX_E_INVALID_VM_STATE, "The machine is not running");
                        pa.State = "Paused";
                        break;
                    // Only the state is checked here and nothing is reset, whereas VirtualBox
                    // restarts the guest.
                    case "IConsole_reset":
                        if (Console(self).State != "Running") throw new VBoxFault(VBOX_E_INVALID_VM_STATE, "The machine is not running");
                        break;
                    case "IConsole_powerButton":
                        // The guest answers the ACPI button by shutting itself down a moment later.
                        var pb = Console(self);
                        if (pb.State != "Running") throw new VBoxFault(VBOX_E_INVALID_VM_STATE, "The machine is not running");
                        // The machine always powers off once the progress time has passed. Under
                        // VirtualBox the guest decides how to answer the ACPI button and may
                        // ignore it.
                        new Timer(_ => { lock (sync) if (pb.State == "Running") pb.State = "PoweredOff"; }, null, progressMs, Timeout.Infinite);
                        break;
                    case "ISnapshot_getId": ret(S(self).Id); break;
                    case "ISnapshot_getName": ret(S(self).Name); break;
                    case "ISnapshot_getDescription": ret(S(self).Description); break;
                    case "ISnapshot_getOnline": ret(S(self).Online); break;
                    case "ISnapshot_getChildren":
                        ret(S(self).Children.Select(c => NewRef("ISnapshot", c, null, objects[self].WebSession)).ToArray());
                        break;
                    // Every progress here reports itself as cancelable, whereas VirtualBox sets
                    // this separately for each operation.
                    case "IProgress_getCancelable": P(self); ret(true); break;
                    case "IProgress_getCompleted": ret(P(self).Completed); break;
                    case "IProgress_getCanceled": ret(P(self).Canceled); break;
                    case "IProgress_getResultCode": ret(P(self).ResultCode); break;
                    case "IProgress_getPercent":
                        var pp = P(self);
                        // The percentage is elapsed time over the progress duration, capped at 99
                        // until completion, so 150 ms of a 300 ms progress gives 50. In VirtualBox
                        // it reflects the work actually done.
                        ret(pp.Completed ? 100 : (int)Math.Min(99, (DateTime.UtcNow - pp.Start).TotalMilliseconds * 100 / Math.Max(1, pp.DurationMs)));
                        break;
                    case "IProgress_getErrorInfo":
                        var pe = P(self);
                        ret(pe.ErrorText == null ? "" : NewRef("IVirtualBoxErrorInfo", pe.ErrorText, null, objects[self].WebSession));
                        break;
                    case "IProgress_cancel":
                        var pc = P(self);
                        if (!pc.Completed) { pc.Canceled = pc.Completed = true; pc.ResultCode = E_ABORT; pc.ErrorText = "Operation canceled"; pc.OnCancel?.Invoke(); }
                        break;
                    case "IProgress_waitForCompletion":
                        var pw = P(self);
                        int timeout = int.Parse(a("timeout") ?? "-1");
                        var until = timeout < 0 ? DateTime.MaxValue : DateTime.UtcNow.AddMilliseconds(timeout);
                        while (!pw.Completed && DateTime.UtcNow < until)
                        {
                            Monitor.Wait(sync, 20);
                            Advance(pw);
                        }
                        break;
                    case "IVirtualBoxErrorInfo_getText":
                        ret((string)Get(self, "IVirtualBoxErrorInfo").Target);
                        break;
                    // Any operation not named above faults here, whereas VirtualBox serves its
                    // whole web API.
                    default:
                        throw new VBoxFault(unchecked((int)0x80004001), "Operation " + op + " is not served by this stand-in");
                }
                return result;
            }
        }

        string NewRef(string kind, object target, Session lockedSession, string webSession)
        {
            var r = webSession + "-" + (++nextRef).ToString("x16");
            objects[r] = new ManagedObject { Kind = kind, Target = target, LockedSession = lockedSession, WebSession = webSession };
            return r;
        }

        ManagedObject Get(string r, string kind)
        {
            if (r == null || !objects.TryGetValue(r, out var o) || (kind != null && o.Kind != kind))
                throw new VBoxFault(r ?? "");
            if (o.Target is Progress p) Advance(p);
            return o;
        }

        Machine M(string r) => (Machine)Get(r, "IMachine").Target;
        Snapshot S(string r) => (Snapshot)Get(r, "ISnapshot").Target;
        Progress P(string r) => (Progress)Get(r, "IProgress").Target;
        Session Session(string r) => (Session)Get(r, "ISession").Target;

        /// <summary>A console works only while its session still holds the lock on the machine.</summary>
        Machine Console(string r)
        {
            var o = Get(r, "IConsole");
            if (o.LockedSession.Machine != o.Target) throw new VBoxFault(VBOX_E_INVALID_OBJECT_STATE, "The session is no longer locked");
            return (Machine)o.Target;
        }

        /// <summary>A machine reached through a session may change settings only while that session holds it.</summary>
        Machine LockedMachine(string r)
        {
            var o = Get(r, "IMachine");
            if (o.LockedSession == null || o.LockedSession.Machine != o.Target)
                throw new VBoxFault(VBOX_E_INVALID_OBJECT_STATE, "The machine is not locked by a session");
            return (Machine)o.Target;
        }

        void LockMachine(Machine m, Session s, string lockType)
        {
            if (s.Locked) throw new VBoxFault(VBOX_E_INVALID_OBJECT_STATE, "The session is already locked");
            // A shared lock joins the running VM process; on a machine with no VM process it is a
            // write lock, which only one session can hold.
            if (m.LockedBy != null || (lockType != "Shared" && m.VmProcess))
                throw new VBoxFault(VBOX_E_INVALID_OBJECT_STATE, "The machine '" + m.Name + "' is already locked by a session");
            if (!m.VmProcess) m.LockedBy = s;
            s.Machine = m;
        }

        void Unlock(Session s)
        {
            if (s.Machine.LockedBy == s) s.Machine.LockedBy = null;
            s.Machine = null;
        }

        string LaunchVM(Machine m, Session s, string webSession)
        {
            if (s.Locked) throw new VBoxFault(VBOX_E_INVALID_OBJECT_STATE, "The session is already locked");
            if (m.LockedBy != null) throw new VBoxFault(VBOX_E_INVALID_OBJECT_STATE, "The machine '" + m.Name + "' is already locked by a session");
            if (m.VmProcess || m.State == "Starting")
                throw new VBoxFault(VBOX_E_INVALID_VM_STATE, "The machine '" + m.Name + "' is already running");
            var before = m.State;
            m.State = "Starting";
            s.Machine = m;
            return NewProgress(webSession, () => m.State = "Running", () => m.State = before);
        }

        string TakeSnapshot(string machineRef, string id, string name, string description)
        {
            var m = LockedMachine(machineRef);
            var snapshot = new Snapshot { Id = id, Name = name ?? "", Description = description ?? "", Online = m.VmProcess, Parent = m.Current };
            return NewProgress(objects[machineRef].WebSession, () =>
            {
                if (m.Current == null) m.Root = snapshot; else m.Current.Children.Add(snapshot);
                m.Current = snapshot;
            });
        }

        string RestoreSnapshot(string machineRef, Snapshot snapshot)
        {
            var m = LockedMachine(machineRef);
            if (m.VmProcess) throw new VBoxFault(VBOX_E_INVALID_VM_STATE, "Cannot restore a snapshot of the running machine '" + m.Name + "'");
            return NewProgress(objects[machineRef].WebSession, () =>
            {
                m.Current = snapshot;
                m.State = snapshot.Online ? "Saved" : "PoweredOff";
            });
        }

        string DeleteSnapshot(string machineRef, string id)
        {
            var m = LockedMachine(machineRef);
            var s = FindSnapshot(m, id);
            if (s.Children.Count > 1)
                throw new VBoxFault(VBOX_E_INVALID_OBJECT_STATE, "Snapshot '" + s.Name + "' has more than one child snapshot");
            return NewProgress(objects[machineRef].WebSession, () =>
            {
                var child = s.Children.FirstOrDefault();
                if (child != null) child.Parent = s.Parent;
                if (s.Parent == null) m.Root = child;
                else { var i = s.Parent.Children.IndexOf(s); s.Parent.Children.RemoveAt(i); if (child != null) s.Parent.Children.Insert(i, child); }
                if (m.Current == s) m.Current = s.Parent;
            });
        }

        Snapshot FindSnapshot(Machine m, string nameOrId)
        {
            if (string.IsNullOrEmpty(nameOrId))
            {
                if (m.Root == null) throw new VBoxFault(VBOX_E_OBJECT_NOT_FOUND, "This machine does not have any snapshots");
                return m.Root;
            }
            var stack = new Stack<Snapshot>();
            if (m.Root != null) stack.Push(m.Root);
            while (stack.Count > 0)
            {
                var s = stack.Pop();
                if (s.Id == nameOrId || s.Name == nameOrId) return s;
                foreach (var c in s.Children) stack.Push(c);
            }
            throw new VBoxFault(VBOX_E_OBJECT_NOT_FOUND, "Could not find a snapshot named '" + nameOrId + "'");
        }

        string NewProgress(string webSession, Action onDone, Action onCancel = null)
        {
            return NewRef("IProgress", new Progress { Start = DateTime.UtcNow, DurationMs = progressMs, OnDone = onDone, OnCancel = onCancel }, null, webSession);
        }

        /// <summary>A progress completes, and its change takes effect, once its time has run.</summary>
        void Advance(Progress p)
        {
            if (!p.Completed && (DateTime.UtcNow - p.Start).TotalMilliseconds >= p.DurationMs)
            {
                p.Completed = true;
                p.OnDone();
            }
        }
    }
}
