/*
 * Stand-in for the resource manager editor of the VXI interfaces (rmedit.exe, a host program that
 * cannot be had here). It is started with the SICL name and the logical unit of an interface: it
 * appends them as one line to rmedit.log beside the registry folder ($MONO_REGISTRY_PATH/../
 * rmedit.log), shows them in a small window for three seconds and exits by itself, since its
 * caller waits for it to end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

static class Program
{
	[STAThread]
	static void Main(string[] args)
	{
		string arguments = string.Join(" ", args);
		string registry = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") ?? ".";
		File.AppendAllText(Path.Combine(Path.Combine(registry, ".."), "rmedit.log"), arguments + "\n");

		Form form = new Form();
		form.Text = "Resource Manager Editor";
		form.ClientSize = new Size(360, 100);
		form.StartPosition = FormStartPosition.CenterScreen;
		Label label = new Label();
		label.Dock = DockStyle.Fill;
		label.TextAlign = ContentAlignment.MiddleCenter;
		label.Text = "Resource manager editor (stand-in)\n\nStarted for the SICL name and logical unit: " + arguments +
			"\n\nNothing is edited; this window closes by itself.";
		form.Controls.Add(label);
		Timer timer = new Timer();
		timer.Interval = 3000;
		timer.Tick += delegate { form.Close(); };
		timer.Start();
		Application.Run(form);
	}
}
