// Does the host program's part, which can't be had here: it loads the plug-in, calls it as the host
// does when a call comes in or ends, shows its settings, and "dials" when the plug-in asks for a call.
// Commands come from standard input, one a line (see README.md). The main thread creates the plug-in
// (and so its configuration control) and shows that control; every other plug-in call runs on the
// host's one worker thread, which has no Windows Forms context (../shared/DESIGN.md, "Threads").
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CRMPluginInterface;
using SOLLAVEX.CRM;

namespace ExampleHost
{
    static class Program
    {
        const string Usage = "Commands: lookup NUMBER | show FIRST LAST | create FIRST|LAST|COMPANY|TITLE|EMAIL|ADDRESS|NUMBER|PHONETYPE"
            + " | call in|out answered|missed NUMBER SECONDS | store on|off | verify | status | settings | exit";

        static IPlugin plugin;
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        [STAThread]
        static void Main()
        {
            plugin = new SalesforcePlugin();
            plugin.OnOutboundCallRequest += (sender, contact) =>
                Console.WriteLine("Dial " + contact.Phone.Number + " for " + Describe(contact));
            var worker = new Thread(() => { foreach (Action job in work.GetConsumingEnumerable()) job(); });
            worker.Start();

            // The main thread runs the message loop, like the host's; a reader thread hands it the settings
            // command through a hidden control and queues every other command for the worker.
            var ui = new Control();
            ui.CreateControl();
            new Thread(() =>
            {
                Console.WriteLine(Usage);
                Run(() => { plugin.Start(); return "Started."; });
                string line;
                while ((line = Console.ReadLine()) != null && line.Trim() != "exit")
                {
                    string command = line.Trim();
                    if (command == "settings")
                        ui.Invoke(new MethodInvoker(ShowSettings));
                    else if (command.Length > 0)
                        Run(() => Execute(command));
                }
                Run(() => { plugin.Stop(); return "Stopped."; });
                work.CompleteAdding();
                worker.Join();
                ui.BeginInvoke(new MethodInvoker(Application.ExitThread));
            }) { IsBackground = true }.Start();
            Application.Run();
        }

        // Queues a plug-in call on the worker thread; prints what it returns or the message of what it throws.
        static void Run(Func<string> call)
        {
            work.Add(() =>
            {
                try { Console.WriteLine(call()); }
                catch (Exception ex) { Console.WriteLine("Error: " + ex.Message); }
            });
        }

        static string Execute(string command)
        {
            string[] a = command.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            string rest = command.Substring(a[0].Length).Trim();
            string[] f = rest.Split('|');
            switch (a[0])
            {
                case "lookup" when rest.Length > 0:
                    return Describe(plugin.GetContactInformation(rest));
                case "show" when a.Length == 3:
                    plugin.ShowContactRecord(new Contact(a[1], a[2], "", "", "", "", new Phone("", PhoneTypes.Other), ""));
                    return "Shown.";
                case "create" when f.Length == 8:
                    var type = (PhoneTypes)Enum.Parse(typeof(PhoneTypes), f[7], true);
                    plugin.CreateContactRecord(new Contact(f[0], f[1], f[2], f[3], f[4], f[5], new Phone(f[6], type), ""));
                    return "Created.";
                case "call" when a.Length >= 5 && (a[1] == "in" || a[1] == "out") && (a[2] == "answered" || a[2] == "missed"):
                    string number = string.Join(" ", a, 3, a.Length - 4);
                    Contact contact = plugin.GetContactInformation(number) ?? new Contact(number);
                    if (!plugin.HasToStoreCallInformation)
                        return "Not stored (store is off): " + Describe(contact);
                    DateTime end = DateTime.Now;
                    plugin.StoreCallInformation(new CallInformation
                    {
                        Contact = contact,
                        Start = end.AddSeconds(-int.Parse(a[a.Length - 1])),
                        End = end,
                        CallType = a[1] == "in" ? CallTypes.Inbound : CallTypes.Outbound,
                        CallState = a[2] == "answered" ? CallStates.Successfull : CallStates.Failed
                    });
                    return "StoreCallInformation done: " + Describe(contact);
                case "store" when a.Length == 2 && (a[1] == "on" || a[1] == "off"):
                    plugin.HasToStoreCallInformation = a[1] == "on";
                    return "Store call information: " + plugin.HasToStoreCallInformation;
                case "verify" when a.Length == 1:
                    plugin.VerifyPluginState();
                    return "Verified.";
                case "status" when a.Length == 1:
                    return plugin.GetName() + ": " + plugin.GetAdditionalWorkingStatusInformation();
                default:
                    return Usage;
            }
        }

        static string Describe(Contact c)
        {
            if (c == null)
                return "No contact matched.";
            return string.Format("{0} {1}, company: {2}, title: {3}, email: {4}, address: {5}, phone: {6} ({7})",
                c.FirstName, c.LastName, c.Company, c.JobTitle, c.Email, c.Address.Replace("\n", ", "), c.Phone.Number, c.Phone.Type);
        }

        // Shows the plug-in's configuration control on the thread that created it, as the host's settings window does.
        static void ShowSettings()
        {
            PluginConfigurationControl control = plugin.GetConfigurationControl();
            using (var form = new Form { Text = plugin.GetName(), ClientSize = new Size(control.Width, control.Height + 30) })
            {
                var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, Height = 30 };
                ok.Click += (sender, e) =>
                {
                    try { control.SaveConfiguration(); form.DialogResult = DialogResult.OK; }
                    catch (Exception ex) { Console.WriteLine("Error: " + ex.Message); }
                };
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                DialogResult result = form.ShowDialog();
                form.Controls.Remove(control); // the plug-in's own: not disposed with the form
                if (result == DialogResult.OK)
                    Run(() => { plugin.ReloadConfiguration(); return "Configuration reloaded."; });
                else
                    Console.WriteLine("Settings closed without saving.");
            }
        }
    }
}
