// vSphere server stand-in (test/demo double, not the real server): the in-memory inventory (machines,
// snapshot trees, guest users, guest files and directories, the programs a guest can run, processes,
// tasks and sessions), loaded from inventory.xml.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Vim25Api;

namespace VSphereServer
{
	public class Snap
	{
		public long Id;
		public string Name, Description;
		public VirtualMachinePowerState State;
		public Snap Parent;
		public List<Snap> Children = new List<Snap>();
		public string MorId { get { return "snapshot-" + Id; } }
	}

	/// <summary>A program the guest can run: how long it runs and the exit code it ends with.</summary>
	public class GuestProgram
	{
		public string Path;
		public int ExitCode, RunMs;
	}

	public class GuestProc
	{
		public long Pid;
		public DateTime PlannedEnd;
		public DateTime? End;
		public int ExitCode, PlannedExitCode;
	}

	public class Vm
	{
		public string Id, Name, Uuid, Annotation, VmPathName, TempDir;
		public int? TaskMs;
		public VirtualMachinePowerState Power;
		public VirtualMachineToolsStatus ToolsWhenOn;
		public bool GuestOpsReady, InteractiveOpsReady;
		public List<Snap> Roots = new List<Snap>();
		public Snap Current;
		public Dictionary<string, string> GuestUsers = new Dictionary<string, string>();
		public HashSet<string> Dirs = new HashSet<string> { "/" };
		public Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
		public Dictionary<string, GuestProgram> Programs = new Dictionary<string, GuestProgram>();
		public Dictionary<long, GuestProc> Processes = new Dictionary<long, GuestProc>();

		/// <summary>Tools run only while the machine is on.</summary>
		public VirtualMachineToolsStatus Tools
		{
			get { return Power == VirtualMachinePowerState.poweredOn ? ToolsWhenOn : (ToolsWhenOn == VirtualMachineToolsStatus.toolsNotInstalled ? ToolsWhenOn : VirtualMachineToolsStatus.toolsNotRunning); }
		}

		public IEnumerable<Snap> AllSnapshots()
		{
			var stack = new Stack<Snap>(Roots);
			while (stack.Count > 0)
			{
				var s = stack.Pop();
				yield return s;
				foreach (var c in s.Children) stack.Push(c);
			}
		}
	}

	public class TaskRec
	{
		public TaskInfo Info;
		public Action Work;
		public Func<MethodFault> Check;
	}

	public class Inventory
	{
		public readonly object Sync = new object();
		public string User, Password;
		public int TaskMs = 300;
		public List<Vm> Vms = new List<Vm>();
		public Dictionary<string, TaskRec> Tasks = new Dictionary<string, TaskRec>();
		public Dictionary<string, UserSession> Sessions = new Dictionary<string, UserSession>();
		public Dictionary<string, Tuple<string[], bool>> Views = new Dictionary<string, Tuple<string[], bool>>();
		public long NextId = 1;

		public static Inventory Load(string path)
		{
			var doc = XDocument.Load(path);
			var root = doc.Root;
			var inv = new Inventory
			{
				User = (string)root.Attribute("user"),
				Password = (string)root.Attribute("password"),
				TaskMs = (int?)root.Attribute("taskMs") ?? 300
			};
			int n = 0;
			foreach (var x in root.Elements("vm"))
			{
				var vm = new Vm
				{
					Id = "vm-" + (++n),
					Name = (string)x.Attribute("name"),
					Uuid = (string)x.Attribute("uuid"),
					Annotation = (string)x.Attribute("annotation") ?? "",
					VmPathName = (string)x.Attribute("vmPathName"),
					TempDir = (string)x.Attribute("tempDir") ?? "/tmp",
					Power = (VirtualMachinePowerState)Enum.Parse(typeof(VirtualMachinePowerState), (string)x.Attribute("powerState") ?? "poweredOff"),
					ToolsWhenOn = (VirtualMachineToolsStatus)Enum.Parse(typeof(VirtualMachineToolsStatus), (string)x.Attribute("toolsStatus") ?? "toolsOk"),
					GuestOpsReady = (bool?)x.Attribute("guestOperationsReady") ?? true,
					InteractiveOpsReady = (bool?)x.Attribute("interactiveGuestOperationsReady") ?? false,
					TaskMs = (int?)x.Attribute("taskMs"),
				};
				foreach (var u in x.Elements("guestUser")) vm.GuestUsers[(string)u.Attribute("name")] = (string)u.Attribute("password");
				foreach (var d in x.Elements("dir")) inv.AddDir(vm, (string)d.Attribute("path"));
				foreach (var f in x.Elements("file"))
				{
					var p = (string)f.Attribute("path");
					inv.AddDir(vm, Parent(p));
					vm.Files[p] = System.Text.Encoding.UTF8.GetBytes(f.Value);
				}
				foreach (var p in x.Elements("program"))
					vm.Programs[(string)p.Attribute("path")] = new GuestProgram { Path = (string)p.Attribute("path"), ExitCode = (int?)p.Attribute("exitCode") ?? 0, RunMs = (int?)p.Attribute("runMs") ?? 200 };
				foreach (var s in x.Elements("snapshot")) vm.Roots.Add(inv.LoadSnapshot(vm, s, null));
				inv.AddDir(vm, vm.TempDir);
				inv.Vms.Add(vm);
			}
			return inv;
		}

		Snap LoadSnapshot(Vm vm, XElement x, Snap parent)
		{
			var s = new Snap
			{
				Id = NextId++,
				Name = (string)x.Attribute("name"),
				Description = (string)x.Attribute("description") ?? "",
				State = (VirtualMachinePowerState)Enum.Parse(typeof(VirtualMachinePowerState), (string)x.Attribute("state") ?? "poweredOff"),
				Parent = parent
			};
			if ((bool?)x.Attribute("current") == true) vm.Current = s;
			foreach (var c in x.Elements("snapshot")) s.Children.Add(LoadSnapshot(vm, c, s));
			return s;
		}

		public void AddDir(Vm vm, string path)
		{
			for (var p = path; !string.IsNullOrEmpty(p); p = Parent(p))
				if (!vm.Dirs.Add(p)) break;
		}

		/// <summary>Guest paths use '/'; the parent of "/a" is "/", of "/" is null.</summary>
		public static string Parent(string path)
		{
			if (path == "/" || string.IsNullOrEmpty(path)) return null;
			path = path.TrimEnd('/');
			int i = path.LastIndexOf('/');
			return i <= 0 ? "/" : path.Substring(0, i);
		}

		public static string Normalize(string path)
		{
			if (string.IsNullOrEmpty(path)) return path;
			// Backslashes become slashes, and drive letters get no special handling, so a Windows
			// path such as C:\Temp is kept as C:/Temp, and Parent then gives C: for it rather than
			// a drive root.
			path = path.Replace('\\', '/');
			return path.Length > 1 ? path.TrimEnd('/') : path;
		}

		public Vm FindVm(string id)
		{
			return Vms.FirstOrDefault(v => v.Id == id);
		}

		public Tuple<Vm, Snap> FindSnapshot(string morId)
		{
			foreach (var vm in Vms)
				foreach (var s in vm.AllSnapshots())
					if (s.MorId == morId) return Tuple.Create(vm, s);
			return null;
		}
	}
}
