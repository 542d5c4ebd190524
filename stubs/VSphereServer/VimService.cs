// vSphere server stand-in (test/demo double, not the real server): answers the SOAP operations the
// library calls (session, container views, property collection with traversal and paging, power and
// snapshot tasks polled through their "info" property, guest file and process operations) and the
// guest file transfer URLs, all computed from the in-memory Inventory. Faults are sent as the server
// sends them: a SOAP fault whose detail is the fault object, or a task whose info carries the error.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Vim25Api;

namespace VSphereServer
{
	public class VimFaultException : Exception
	{
		public readonly MethodFault Fault;
		public VimFaultException(MethodFault fault, string message) : base(message) { Fault = fault; }
	}

	public class VimService
	{
		const string Ns = "urn:vim25", SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
		const string XsiNs = "http://www.w3.org/2001/XMLSchema-instance", XsdNs = "http://www.w3.org/2001/XMLSchema";
		static readonly Type[] VimTypes = typeof(MethodFault).Assembly.GetTypes()
			.Where(t => t.Namespace == "Vim25Api" && t.IsPublic && t.GetCustomAttributes(typeof(XmlTypeAttribute), false).Length > 0).ToArray();
		static readonly ConcurrentDictionary<string, XmlSerializer> serializers = new ConcurrentDictionary<string, XmlSerializer>();

		static readonly ManagedObjectReference RootFolder = Mor("Folder", "group-d1"), VmFolder = Mor("Folder", "group-v1"), Datacenter = Mor("Datacenter", "datacenter-1");
		static readonly ManagedObjectReference PropertyCollector = Mor("PropertyCollector", "propertyCollector"), ViewManager = Mor("ViewManager", "ViewManager");
		static readonly ManagedObjectReference SessionManager = Mor("SessionManager", "SessionManager"), GuestOpsManager = Mor("GuestOperationsManager", "guestOperationsManager");
		static readonly ManagedObjectReference FileManager = Mor("GuestFileManager", "guestOperationsFileManager"), ProcessManager = Mor("GuestProcessManager", "guestOperationsProcessManager");

		readonly Inventory inv;
		readonly Dictionary<string, Tuple<List<ObjectContent>, int>> pages = new Dictionary<string, Tuple<List<ObjectContent>, int>>();
		readonly Dictionary<string, Tuple<Vm, string, long, bool>> transfers = new Dictionary<string, Tuple<Vm, string, long, bool>>();
		readonly Random random = new Random();

		public VimService(Inventory inv) { this.inv = inv; }

		static ManagedObjectReference Mor(string type, string value) { return new ManagedObjectReference { type = type, Value = value }; }

		static XmlSerializer Ser(Type t, string root)
		{
			return serializers.GetOrAdd(t.FullName + "|" + root, k => new XmlSerializer(t, null, VimTypes, new XmlRootAttribute(root) { Namespace = Ns }, Ns));
		}

		static VimFaultException Fault(MethodFault f, string message) { return new VimFaultException(f, message); }

		public HttpResponse Handle(HttpRequest req)
		{
			if (req.Path == "/guestFile") return Transfer(req);
			if (req.Path != "/sdk" || req.Method != "POST") return new HttpResponse { Status = 404, ContentType = "text/plain" };

			var res = new HttpResponse();
			var op = XDocument.Load(new System.IO.MemoryStream(req.Body)).Root.Element(XName.Get("Body", SoapNs)).Elements().First();
			XElement content;
			try
			{
				lock (inv.Sync)
				{
					var ret = Dispatch(op.Name.LocalName, op, SessionKey(req), res);
					content = new XElement(XName.Get(op.Name.LocalName + "Response", Ns), ret);
				}
			}
			catch (VimFaultException ex)
			{
				res.Status = 500;
				content = new XElement(XName.Get("Fault", SoapNs),
					new XElement("faultcode", "ServerFaultCode"), new XElement("faultstring", ex.Message),
					new XElement("detail", ToXml(ex.Fault, typeof(MethodFault), ex.Fault.GetType().Name + "Fault")));
			}
			var env = new XElement(XName.Get("Envelope", SoapNs), new XAttribute(XNamespace.Xmlns + "soapenv", SoapNs),
				new XAttribute(XNamespace.Xmlns + "xsd", XsdNs), new XAttribute(XNamespace.Xmlns + "xsi", XsiNs),
				new XElement(XName.Get("Body", SoapNs), content));
			res.Body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" + env.ToString(SaveOptions.DisableFormatting));
			return res;
		}

		static string SessionKey(HttpRequest req)
		{
			var m = Regex.Match(req.Header("Cookie") ?? "", "vmware_soap_session=\"?([^\";]+)\"?");
			return m.Success ? m.Groups[1].Value : null;
		}

		// ---- XML helpers ----

		static XElement Param(XElement op, string name)
		{
			return op.Element(XName.Get(name, Ns)) ?? op.Element(name);
		}

		static T Arg<T>(XElement op, string name)
		{
			var e = Param(op, name);
			if (e == null) return default(T);
			if (typeof(T) == typeof(string)) return (T)(object)e.Value;
			if (typeof(T) == typeof(bool)) return (T)(object)XmlConvert.ToBoolean(e.Value);
			if (typeof(T) == typeof(int)) return (T)(object)XmlConvert.ToInt32(e.Value);
			if (typeof(T) == typeof(long)) return (T)(object)XmlConvert.ToInt64(e.Value);
			return (T)Ser(typeof(T), name).Deserialize(e.CreateReader());
		}

		static T[] Args<T>(XElement op, string name)
		{
			return op.Elements().Where(e => e.Name.LocalName == name).Select(e => typeof(T) == typeof(string) ? (T)(object)e.Value
				: typeof(T) == typeof(long) ? (T)(object)XmlConvert.ToInt64(e.Value) : (T)Ser(typeof(T), name).Deserialize(e.CreateReader())).ToArray();
		}

		static XElement ToXml(object value, Type declared, string name)
		{
			if (value is string || value is bool || value is long || value is int)
				return new XElement(XName.Get(name, Ns), value is bool ? XmlConvert.ToString((bool)value) : value.ToString());
			var doc = new XDocument();
			var ns = new XmlSerializerNamespaces();
			ns.Add("xsi", XsiNs);
			ns.Add("xsd", XsdNs);
			using (var w = doc.CreateWriter()) Ser(declared, name).Serialize(w, value, ns);
			return doc.Root;
		}

		static XElement Ret(object value, Type declared = null)
		{
			return value == null ? null : ToXml(value, declared ?? value.GetType(), "returnval");
		}

		// ---- dispatch ----

		object Dispatch(string name, XElement op, string sessionKey, HttpResponse res)
		{
			if (name == "RetrieveServiceContent")
				return Ret(new ServiceContent { rootFolder = RootFolder, propertyCollector = PropertyCollector, viewManager = ViewManager, sessionManager = SessionManager, guestOperationsManager = GuestOpsManager });
			if (name == "Login")
			{
				var user = Arg<string>(op, "userName");
				if (user != inv.User || Arg<string>(op, "password") != inv.Password)
					throw Fault(new InvalidLogin(), "Cannot complete login due to an incorrect user name or password.");
				// Only key and lastActiveTime are filled; vSphere's UserSession also gives
				// userName, fullName, loginTime and locale.
				var s = new UserSession { key = Guid.NewGuid().ToString(), lastActiveTime = DateTime.UtcNow };
				inv.Sessions[s.key] = s;
				res.ExtraHeaders.Add("Set-Cookie: vmware_soap_session=\"" + s.key + "\"; Path=/; HttpOnly; Secure;");
				return Ret(s);
			}
			UserSession session;
			if (sessionKey == null || !inv.Sessions.TryGetValue(sessionKey, out session))
				throw Fault(new NotAuthenticated(), "The session is not authenticated.");
			session.lastActiveTime = DateTime.UtcNow;

			var _this = Arg<ManagedObjectReference>(op, "_this");
			switch (name)
			{
				case "Logout":
					inv.Sessions.Remove(sessionKey);
					return null;
				case "CreateContainerView":
					{
						var container = Arg<ManagedObjectReference>(op, "container");
						// Only the root folder is accepted as the container, whereas vSphere also
						// takes datacenters, other folders and similar containers.
						if (container.Value != RootFolder.Value) throw Fault(new ManagedObjectNotFound { obj = container }, "The object has already been deleted or has not been completely created");
						var id = "session[" + sessionKey.Substring(0, 8) + "]view-" + inv.NextId++;
						inv.Views[id] = Tuple.Create(Args<string>(op, "type"), Arg<bool>(op, "recursive"));
						return Ret(Mor("ContainerView", id));
					}
				case "DestroyView":
					inv.Views.Remove(_this.Value);
					return null;
				case "RetrievePropertiesEx":
					return Ret(RetrieveProperties(Args<PropertyFilterSpec>(op, "specSet"), Arg<RetrieveOptions>(op, "options")));
				case "ContinueRetrievePropertiesEx":
					{
						var token = Arg<string>(op, "token");
						Tuple<List<ObjectContent>, int> rest;
						if (token == null || !pages.TryGetValue(token, out rest)) throw Fault(new InvalidArgument { invalidProperty = "token" }, "A specified parameter was not correct: token");
						pages.Remove(token);
						return Ret(Page(rest.Item1, rest.Item2));
					}
				case "CancelTask":
					{
						TaskRec t;
						if (!inv.Tasks.TryGetValue(_this.Value, out t)) throw Fault(new ManagedObjectNotFound { obj = _this }, "The object has already been deleted or has not been completely created");
						if (t.Info.state >= TaskInfoState.success) throw Fault(new InvalidState(), "The operation is not allowed in the current state.");
						if (!t.Info.cancelable) throw Fault(new NotSupported(), "The operation is not supported on the object.");
						t.Info.cancelled = true;
						return null;
					}
				case "PowerOnVM_Task": return PowerTask(_this, v => v.Power != VirtualMachinePowerState.poweredOn, VirtualMachinePowerState.poweredOn);
				case "PowerOffVM_Task": return PowerTask(_this, v => v.Power != VirtualMachinePowerState.poweredOff, VirtualMachinePowerState.poweredOff);
				case "SuspendVM_Task": return PowerTask(_this, v => v.Power == VirtualMachinePowerState.poweredOn, VirtualMachinePowerState.suspended);
				case "ResetVM_Task": return PowerTask(_this, v => v.Power == VirtualMachinePowerState.poweredOn, VirtualMachinePowerState.poweredOn);
				case "ShutdownGuest":
				case "RebootGuest":
					{
						var vm = VmOf(_this);
						if (vm.Power != VirtualMachinePowerState.poweredOn)
							throw Fault(new InvalidPowerState { existingState = vm.Power, requestedState = VirtualMachinePowerState.poweredOn }, "The attempted operation cannot be performed in the current state (" + vm.Power + ").");
						if (vm.Tools < VirtualMachineToolsStatus.toolsOld)
							throw Fault(new ToolsUnavailable(), "Cannot complete operation because VMware Tools is not running in this virtual machine.");
						// ShutdownGuest powers the machine off at once and RebootGuest leaves it
						// unchanged, whereas vSphere returns at once and lets the guest shut down
						// or restart afterwards, so the power state changes later.
						if (name == "ShutdownGuest") vm.Power = VirtualMachinePowerState.poweredOff;
						return null;
					}
				case "CreateSnapshot_Task": return CreateSnapshot(_this, Arg<string>(op, "name"), Arg<string>(op, "description"), Arg<bool>(op, "memory"));
				case "RevertToCurrentSnapshot_Task":
					{
						var vm = VmOf(_this);
						return StartTask(_this, () => vm.Current == null ? new NotFound() : null, () => vm.Power = vm.Current.State);
					}
				case "RemoveAllSnapshots_Task":
					{
						var vm = VmOf(_this);
						return StartTask(_this, () => null, () => { vm.Roots.Clear(); vm.Current = null; });
					}
				case "RevertToSnapshot_Task":
					{
						var found = SnapOf(_this);
						return StartTask(Mor("VirtualMachine", found.Item1.Id), () => null, () => { found.Item1.Current = found.Item2; found.Item1.Power = found.Item2.State; });
					}
				case "RemoveSnapshot_Task":
					{
						var found = SnapOf(_this);
						bool removeChildren = Arg<bool>(op, "removeChildren");
						return StartTask(Mor("VirtualMachine", found.Item1.Id), () => null, () => RemoveSnapshot(found.Item1, found.Item2, removeChildren));
					}
			}
			return GuestOperation(name, op, _this);
		}

		Vm VmOf(ManagedObjectReference obj)
		{
			var vm = obj == null || obj.type != "VirtualMachine" ? null : inv.FindVm(obj.Value);
			if (vm == null) throw Fault(new ManagedObjectNotFound { obj = obj }, "The object has already been deleted or has not been completely created");
			return vm;
		}

		Tuple<Vm, Snap> SnapOf(ManagedObjectReference obj)
		{
			var found = obj == null ? null : inv.FindSnapshot(obj.Value);
			if (found == null) throw Fault(new ManagedObjectNotFound { obj = obj }, "The object has already been deleted or has not been completely created");
			return found;
		}

		// ---- tasks ----

		XElement PowerTask(ManagedObjectReference obj, Func<Vm, bool> allowed, VirtualMachinePowerState target)
		{
			var vm = VmOf(obj);
			return StartTask(obj,
				() => allowed(vm) ? null : new InvalidPowerState { existingState = vm.Power, requestedState = target },
				() => vm.Power = target);
		}

		/// <summary>
		/// A task is queued, then running with its progress rising to 100 over the inventory's task time;
		/// its check runs when it starts (a failed check ends it in error) and its work when it ends.
		/// A cancel request while running ends it in error with RequestCanceled.
		/// </summary>
		XElement StartTask(ManagedObjectReference entity, Func<MethodFault> check, Action work)
		{
			var id = "task-" + inv.NextId++;
			var t = new TaskRec
			{
				Info = new TaskInfo { task = Mor("Task", id), entity = entity, state = TaskInfoState.queued, cancelable = true },
				Check = check,
				Work = work
			};
			inv.Tasks[id] = t;
			new Thread(() => RunTask(t)) { IsBackground = true }.Start();
			return Ret(t.Info.task);
		}

		void RunTask(TaskRec t)
		{
			var vm = inv.FindVm(t.Info.entity.Value);
			int steps = 5, step = Math.Max(1, (vm != null && vm.TaskMs.HasValue ? vm.TaskMs.Value : inv.TaskMs) / (steps + 1));
			Thread.Sleep(step);
			lock (inv.Sync)
			{
				t.Info.state = TaskInfoState.running;
				var fault = t.Check();
				if (fault != null) { End(t, fault); return; }
			}
			for (int i = 1; i <= steps; i++)
			{
				Thread.Sleep(step);
				lock (inv.Sync)
				{
					if (t.Info.cancelled) { End(t, new RequestCanceled()); return; }
					t.Info.progress = i * 100 / steps;
				}
			}
			lock (inv.Sync)
			{
				try { t.Work(); End(t, null); }
				catch (VimFaultException ex) { End(t, ex.Fault); }
			}
		}

		void End(TaskRec t, MethodFault fault)
		{
			t.Info.cancelable = false;
			if (fault == null) { t.Info.state = TaskInfoState.success; return; }
			t.Info.state = TaskInfoState.error;
			// The localized message is just the fault's type name, not the readable text vSphere
			// sends.
			t.Info.error = new LocalizedMethodFault { fault = fault, localizedMessage = fault.GetType().Name };
		}

		// ---- snapshots ----

		XElement CreateSnapshot(ManagedObjectReference obj, string name, string description, bool memory)
		{
			var vm = VmOf(obj);
			TaskRec rec = null;
			var task = StartTask(obj,
				() => string.IsNullOrEmpty(name) ? new InvalidName { name = name, entity = obj } : null,
				() =>
				{
					var s = new Snap { Id = inv.NextId++, Name = name, Description = description ?? "", Parent = vm.Current,
						State = memory && vm.Power == VirtualMachinePowerState.poweredOn ? VirtualMachinePowerState.poweredOn : VirtualMachinePowerState.poweredOff };
					(vm.Current == null ? vm.Roots : vm.Current.Children).Add(s);
					vm.Current = s;
					rec.Info.result = Mor("VirtualMachineSnapshot", s.MorId);
				});
			rec = inv.Tasks[task.Value];
			return task;
		}

		void RemoveSnapshot(Vm vm, Snap s, bool removeChildren)
		{
			var siblings = s.Parent == null ? vm.Roots : s.Parent.Children;
			int at = siblings.IndexOf(s);
			siblings.RemoveAt(at);
			if (!removeChildren)
			{
				foreach (var c in s.Children) c.Parent = s.Parent;
				siblings.InsertRange(at, s.Children);
			}
			bool currentGone = vm.Current == s || (removeChildren && Contains(s, vm.Current));
			if (currentGone) vm.Current = s.Parent;
		}

		static bool Contains(Snap s, Snap x)
		{
			return s == x || s.Children.Any(c => Contains(c, x));
		}

		VirtualMachineSnapshotTree Tree(Snap s)
		{
			// createTime, quiesced and vm are left unset, though vSphere fills them in every
			// snapshot tree node.
			return new VirtualMachineSnapshotTree
			{
				snapshot = Mor("VirtualMachineSnapshot", s.MorId), name = s.Name, description = s.Description, id = s.Id, state = s.State,
				childSnapshotList = s.Children.Count == 0 ? null : s.Children.Select(c => Tree(c)).ToArray()
			};
		}

		// ---- property collector ----

		/// <summary>The properties an object has: unset ones (null) are left out of results.</summary>
		Dictionary<string, Func<object>> PropertiesOf(ManagedObjectReference obj)
		{
			var p = new Dictionary<string, Func<object>>();
			switch (obj.type)
			{
				case "VirtualMachine":
					{
						var vm = VmOf(obj);
						p["name"] = () => vm.Name;
						p["config.annotation"] = () => vm.Annotation;
						p["config.uuid"] = () => vm.Uuid;
						p["config.files.vmPathName"] = () => vm.VmPathName;
						p["runtime.powerState"] = () => vm.Power;
						p["snapshot"] = () => vm.Roots.Count == 0 ? null : new VirtualMachineSnapshotInfo
						{
							currentSnapshot = vm.Current == null ? null : Mor("VirtualMachineSnapshot", vm.Current.MorId),
							rootSnapshotList = vm.Roots.Select(s => Tree(s)).ToArray()
						};
						p["guest.toolsStatus"] = () => vm.Tools;
						p["guest.guestOperationsReady"] = () => vm.Tools >= VirtualMachineToolsStatus.toolsOld && vm.GuestOpsReady;
						p["guest.interactiveGuestOperationsReady"] = () => vm.Tools >= VirtualMachineToolsStatus.toolsOld && vm.InteractiveOpsReady;
						break;
					}
				case "Task":
					{
						TaskRec t;
						if (!inv.Tasks.TryGetValue(obj.Value, out t)) throw Fault(new ManagedObjectNotFound { obj = obj }, "The object has already been deleted or has not been completely created");
						p["info"] = () => t.Info;
						break;
					}
				case "GuestOperationsManager":
					p["processManager"] = () => ProcessManager;
					p["fileManager"] = () => FileManager;
					break;
				case "Folder":
					p["name"] = () => obj.Value == RootFolder.Value ? "Datacenters" : "vm";
					p["childEntity"] = () => obj.Value == RootFolder.Value ? new[] { Datacenter } : inv.Vms.Select(v => Mor("VirtualMachine", v.Id)).ToArray();
					break;
				case "Datacenter":
					p["name"] = () => "Datacenter";
					p["vmFolder"] = () => VmFolder;
					break;
				case "ContainerView":
					{
						Tuple<string[], bool> view;
						if (!inv.Views.TryGetValue(obj.Value, out view)) throw Fault(new ManagedObjectNotFound { obj = obj }, "The object has already been deleted or has not been completely created");
						p["view"] = () => view.Item1.Contains("VirtualMachine") && view.Item2 ? inv.Vms.Select(v => Mor("VirtualMachine", v.Id)).ToArray() : new ManagedObjectReference[0];
						break;
					}
				default:
					throw Fault(new InvalidType { argument = obj.type }, "The type " + obj.type + " is not known.");
			}
			return p;
		}

		RetrieveResult RetrieveProperties(PropertyFilterSpec[] specSet, RetrieveOptions options)
		{
			var results = new List<ObjectContent>();
			foreach (var spec in specSet)
			{
				var found = new List<ManagedObjectReference>();
				foreach (var os in spec.objectSet ?? new ObjectSpec[0])
				{
					var named = new Dictionary<string, TraversalSpec>();
					CollectNamed(os.selectSet, named);
					Walk(os.obj, !os.skip, os.selectSet, named, found, new HashSet<string>());
				}
				foreach (var obj in found)
				{
					var specs = (spec.propSet ?? new PropertySpec[0]).Where(ps => ps.type == obj.type).ToArray();
					if (specs.Length == 0) continue;
					var props = PropertiesOf(obj);
					var values = new List<DynamicProperty>();
					foreach (var path in specs.SelectMany(ps => ps.all ? props.Keys.ToArray() : ps.pathSet ?? new string[0]).Distinct())
					{
						Func<object> get;
						// A path that PropertiesOf does not list, such as runtime.host or summary,
						// throws InvalidProperty here even though vSphere defines it on that type.
						if (!props.TryGetValue(path, out get)) throw Fault(new InvalidProperty { name = path }, "Invalid property: " + path);
						var v = get();
						if (v != null) values.Add(new DynamicProperty { name = path, val = v });
					}
					results.Add(new ObjectContent { obj = obj, propSet = values.Count == 0 ? null : values.ToArray() });
				}
			}
			// With maxObjects unset or 0, every object comes back in one page, while vSphere may
			// choose its own limit and still return a token.
			return Page(results, options == null ? 0 : options.maxObjects);
		}

		static void CollectNamed(SelectionSpec[] set, Dictionary<string, TraversalSpec> named)
		{
			foreach (var ts in (set ?? new SelectionSpec[0]).OfType<TraversalSpec>())
				if (ts.name != null && !named.ContainsKey(ts.name))
				{
					named[ts.name] = ts;
					CollectNamed(ts.selectSet, named);
				}
		}

		/// <summary>
		/// Adds the object unless skipped, then follows each traversal whose type is the object's
		/// type along its path; a selection naming a traversal spec refers back to it by name.
		/// </summary>
		void Walk(ManagedObjectReference obj, bool include, SelectionSpec[] selectSet, Dictionary<string, TraversalSpec> named, List<ManagedObjectReference> found, HashSet<string> seen)
		{
			if (include && !found.Any(f => f.type == obj.type && f.Value == obj.Value)) found.Add(obj);
			foreach (var sel in selectSet ?? new SelectionSpec[0])
			{
				TraversalSpec ts = sel as TraversalSpec;
				if (ts == null && (sel.name == null || !named.TryGetValue(sel.name, out ts))) continue;
				if (ts.type != obj.type || !seen.Add(ts.name + "|" + obj.Value)) continue;
				Func<object> get;
				if (!PropertiesOf(obj).TryGetValue(ts.path, out get)) throw Fault(new InvalidProperty { name = ts.path }, "Invalid property: " + ts.path);
				var v = get();
				var next = v as ManagedObjectReference[] ?? (v is ManagedObjectReference ? new[] { (ManagedObjectReference)v } : new ManagedObjectReference[0]);
				foreach (var child in next) Walk(child, !ts.skip, ts.selectSet, named, found, seen);
			}
		}

		/// <summary>Returns at most maxObjects objects (all when 0) and keeps the rest under a token.</summary>
		RetrieveResult Page(List<ObjectContent> objects, int maxObjects)
		{
			var r = new RetrieveResult { objects = objects.Count == 0 ? null : objects.ToArray() };
			if (maxObjects > 0 && objects.Count > maxObjects)
			{
				r.objects = objects.Take(maxObjects).ToArray();
				r.token = "token-" + inv.NextId++;
				pages[r.token] = Tuple.Create(objects.Skip(maxObjects).ToList(), maxObjects);
			}
			return r;
		}

		// ---- guest operations ----

		object GuestOperation(string name, XElement op, ManagedObjectReference _this)
		{
			bool files = name != "StartProgramInGuest" && name != "ListProcessesInGuest" && name != "TerminateProcessInGuest";
			var manager = files ? FileManager : ProcessManager;
			if (_this == null || _this.Value != manager.Value)
				throw Fault(new ManagedObjectNotFound { obj = _this }, "The object has already been deleted or has not been completely created");
			var vm = VmOf(Arg<ManagedObjectReference>(op, "vm"));
			var auth = Arg<GuestAuthentication>(op, "auth") as NamePasswordAuthentication;
			if (vm.Power != VirtualMachinePowerState.poweredOn)
				throw Fault(new InvalidPowerState { existingState = vm.Power, requestedState = VirtualMachinePowerState.poweredOn }, "The attempted operation cannot be performed in the current state (" + vm.Power + ").");
			if (vm.Tools < VirtualMachineToolsStatus.toolsOld || !vm.GuestOpsReady || (auth != null && auth.interactiveSession && !vm.InteractiveOpsReady))
				throw Fault(new GuestOperationsUnavailable(), "The guest operations agent could not be contacted.");
			string pw;
			if (auth == null || auth.username == null || !vm.GuestUsers.TryGetValue(auth.username, out pw) || pw != auth.password)
				throw Fault(new InvalidGuestLogin(), "Failed to authenticate with the guest operating system using the supplied credentials.");

			switch (name)
			{
				case "CreateTemporaryDirectoryInGuest":
					{
						var dir = Inventory.Normalize(Arg<string>(op, "directoryPath")) ?? vm.TempDir;
						if (!vm.Dirs.Contains(dir)) throw Fault(new FileNotFound { file = dir }, "File " + dir + " was not found");
						string path;
						do path = (dir == "/" ? "" : dir) + "/" + Arg<string>(op, "prefix") + random.Next(100000, 999999) + Arg<string>(op, "suffix");
						while (vm.Dirs.Contains(path) || vm.Files.ContainsKey(path));
						vm.Dirs.Add(path);
						return Ret(path);
					}
				case "MakeDirectoryInGuest":
					{
						var path = Inventory.Normalize(Arg<string>(op, "directoryPath"));
						if (vm.Dirs.Contains(path) || vm.Files.ContainsKey(path)) throw Fault(new FileAlreadyExists { file = path }, "File " + path + " already exists");
						var parent = Inventory.Parent(path);
						if (!vm.Dirs.Contains(parent) && !Arg<bool>(op, "createParentDirectories")) throw Fault(new FileNotFound { file = parent }, "File " + parent + " was not found");
						if (FileOnPath(vm, parent) != null) throw Fault(new NotADirectory { file = FileOnPath(vm, parent) }, "Not a directory");
						inv.AddDir(vm, path);
						return null;
					}
				case "DeleteDirectoryInGuest":
					{
						var path = Inventory.Normalize(Arg<string>(op, "directoryPath"));
						if (vm.Files.ContainsKey(path)) throw Fault(new NotADirectory { file = path }, "Not a directory");
						if (!vm.Dirs.Contains(path)) throw Fault(new FileNotFound { file = path }, "File " + path + " was not found");
						var under = path.TrimEnd('/') + "/";
						var inside = vm.Dirs.Where(d => d.StartsWith(under)).Concat(vm.Files.Keys.Where(f => f.StartsWith(under))).ToList();
						if (inside.Count > 0 && !Arg<bool>(op, "recursive")) throw Fault(new FileFault { file = path }, "The directory is not empty");
						foreach (var x in inside) { vm.Dirs.Remove(x); vm.Files.Remove(x); }
						vm.Dirs.Remove(path);
						return null;
					}
				case "DeleteFileInGuest":
					{
						var path = Inventory.Normalize(Arg<string>(op, "filePath"));
						if (vm.Dirs.Contains(path)) throw Fault(new NotAFile { file = path }, "Not a file");
						if (!vm.Files.Remove(path)) throw Fault(new FileNotFound { file = path }, "File " + path + " was not found");
						return null;
					}
				case "ListFilesInGuest":
					{
						var path = Inventory.Normalize(Arg<string>(op, "filePath"));
						List<string> entries;
						if (vm.Dirs.Contains(path))
							entries = vm.Dirs.Concat(vm.Files.Keys).Where(e => e != path && Inventory.Parent(e) == path).ToList();
						else if (vm.Files.ContainsKey(path))
							entries = new List<string> { path };
						else
							throw Fault(new FileNotFound { file = path }, "File " + path + " was not found");
						var pattern = Arg<string>(op, "matchPattern");
						var matching = entries.Select(e => e.Substring(e.LastIndexOf('/') + 1))
							.Where(n => string.IsNullOrEmpty(pattern) || Regex.IsMatch(n, "^(?:" + pattern + ")$")).OrderBy(n => n, StringComparer.Ordinal).ToList();
						int index = Arg<int>(op, "index"), max = Arg<int>(op, "maxResults");
						var pageOf = matching.Skip(index).Take(max > 0 ? max : int.MaxValue).ToList();
						// Each match becomes an empty GuestFileInfo and remaining is left unset;
						// vSphere fills path, type, size and attributes for each file and reports
						// how many are left, so callers here learn only how many names matched.
						return Ret(new GuestListFileInfo { files = pageOf.Count == 0 ? null : pageOf.Select(n => new GuestFileInfo()).ToArray() });
					}
				case "InitiateFileTransferToGuest":
					{
						var path = Inventory.Normalize(Arg<string>(op, "guestFilePath"));
						var parent = Inventory.Parent(path);
						if (vm.Dirs.Contains(path)) throw Fault(new NotAFile { file = path }, "Not a file");
						if (!vm.Dirs.Contains(parent)) throw Fault(new FileNotFound { file = parent }, "File " + parent + " was not found");
						if (vm.Files.ContainsKey(path) && !Arg<bool>(op, "overwrite")) throw Fault(new FileAlreadyExists { file = path }, "File " + path + " already exists");
						return Ret(TransferUrl(vm, path, Arg<long>(op, "fileSize"), true));
					}
				case "InitiateFileTransferFromGuest":
					{
						var path = Inventory.Normalize(Arg<string>(op, "guestFilePath"));
						if (vm.Dirs.Contains(path)) throw Fault(new NotAFile { file = path }, "Not a file");
						byte[] data;
						if (!vm.Files.TryGetValue(path, out data)) throw Fault(new FileNotFound { file = path }, "File " + path + " was not found");
						return Ret(new FileTransferInformation { url = TransferUrl(vm, path, data.Length, false) });
					}
				case "StartProgramInGuest":
					{
						var spec = Arg<GuestProgramSpec>(op, "spec");
						GuestProgram program;
						// Only paths loaded as programs from the inventory can start, and nothing
						// actually runs: arguments, working directory and environment in the spec
						// are ignored, and the process ends at its planned time with its planned
						// exit code. vSphere runs any program the guest has.
						if (spec == null || spec.programPath == null || !vm.Programs.TryGetValue(Inventory.Normalize(spec.programPath), out program))
							throw Fault(new FileNotFound { file = spec == null ? null : spec.programPath }, "File " + (spec == null ? "" : spec.programPath) + " was not found");
						var now = DateTime.UtcNow;
						var proc = new GuestProc
						{
							Pid = inv.NextId++, PlannedEnd = now.AddMilliseconds(program.RunMs), PlannedExitCode = program.ExitCode
						};
						vm.Processes[proc.Pid] = proc;
						return Ret(proc.Pid);
					}
				case "ListProcessesInGuest":
					{
						var pids = Args<long>(op, "pids");
						var list = (pids.Length == 0 ? vm.Processes.Values.ToList() : pids.Where(vm.Processes.ContainsKey).Select(p => vm.Processes[p]).ToList());
						foreach (var p in list)
							if (p.End == null && DateTime.UtcNow >= p.PlannedEnd) { p.End = p.PlannedEnd; p.ExitCode = p.PlannedExitCode; }
						// Only endTime and exitCode are set; vSphere also reports name, pid,
						// owner, cmdLine and startTime for each process, and those stay empty
						// here.
						return list.Select(p => Ret(new GuestProcessInfo { endTime = p.End ?? default(DateTime), exitCode = p.End == null ? 0 : p.ExitCode })).ToArray();
					}
				case "TerminateProcessInGuest":
					{
						var pid = Arg<long>(op, "pid");
						GuestProc p;
						if (!vm.Processes.TryGetValue(pid, out p)) throw Fault(new GuestProcessNotFound { pid = pid }, "A process with id " + pid + " was not found in the guest");
						if (p.End == null && DateTime.UtcNow >= p.PlannedEnd) { p.End = p.PlannedEnd; p.ExitCode = p.PlannedExitCode; }
						if (p.End == null) { p.End = DateTime.UtcNow; p.ExitCode = 1; }
						return null;
					}
			}
			throw Fault(new NotSupported(), "Operation " + name + " is not served by this stand-in.");
		}

		static string FileOnPath(Vm vm, string dir)
		{
			for (var p = dir; p != null; p = Inventory.Parent(p))
				if (vm.Files.ContainsKey(p)) return p;
			return null;
		}

		/// <summary>A one-use URL on this server; "*" stands for the host, as the real server sends it.</summary>
		string TransferUrl(Vm vm, string path, long size, bool upload)
		{
			var id = Guid.NewGuid().ToString("N");
			transfers[id] = Tuple.Create(vm, path, size, upload);
			return "https://*/guestFile?id=" + id;
		}

		HttpResponse Transfer(HttpRequest req)
		{
			var m = Regex.Match(req.Query, "(?:^|&)id=([0-9a-f]+)");
			lock (inv.Sync)
			{
				Tuple<Vm, string, long, bool> t;
				if (!m.Success || !transfers.TryGetValue(m.Groups[1].Value, out t) || t.Item4 != (req.Method == "PUT"))
					return new HttpResponse { Status = 404, ContentType = "text/plain" };
				transfers.Remove(m.Groups[1].Value);
				if (t.Item4)
				{
					if (req.Body.Length != t.Item3) return new HttpResponse { Status = 400, ContentType = "text/plain" };
					t.Item1.Files[t.Item2] = req.Body;
					return new HttpResponse { ContentType = "text/plain" };
				}
				byte[] data;
				if (!t.Item1.Files.TryGetValue(t.Item2, out data)) return new HttpResponse { Status = 404, ContentType = "text/plain" };
				return new HttpResponse { ContentType = "application/octet-stream", Body = data };
			}
		}
	}
}
