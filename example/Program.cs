/*
 * Drives a VersionOneExtension from the command line: the first argument picks one job, which
 * either prints task lookups to the console or opens a WinForms dialog that edits and saves the
 * extension's settings. Main turns an empty argument list or any exception thrown by Run into a
 * message on standard error and exit code 1. Every task call passes the fixed name "default" as
 * its second argument.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using log4net.Config;

namespace Codice.Client.Extension
{
  // Does the host's part: loads the extension as Plastic SCM does, in the
  // working directory that holds versiononeextension.conf, and runs one job.
  class Program
  {
    /// <summary>
    /// The configure job shows WinForms controls on the main thread, which needs a single-threaded
    /// apartment.
    /// </summary>
    [STAThread]
    static int Main(string[] args)
    {
      // Sends log4net output to the console before any extension code runs.
      BasicConfigurator.Configure();

      if (args.Length == 0)
      {
        Console.Error.WriteLine("usage: Example.exe name | branch <full branch name> | " +
          "load <id> [<id> ...] | open <id> | taskconfig <id> | configure");
        return 1;
      }

      try
      {
        Run(args);
        return 0;
      }
      catch (Exception ex)
      {
        Console.Error.WriteLine("error: {0}", ex.Message);
        return 1;
      }
    }

    static void Run(string[] args)
    {
      // Checked first so that the configure job never constructs the extension.
      if (args[0] == "configure")
      {
        Configure();
        return;
      }

      VersionOneExtension extension = new VersionOneExtension();
      switch (args[0])
      {
        case "name":
          Console.WriteLine(extension.GetName());
          break;
        case "branch":
          // A missing second argument throws IndexOutOfRangeException, which Main reports as an
          // error with exit code 1.
          Console.WriteLine("task id: {0}", extension.GetTaskIdForBranch(args[1], "default"));
          Print(args[1], extension.GetTaskForBranch(args[1], "default"));
          break;
        case "load":
          // For example, "load 12 15" gives ids {"12", "15"}, and each is paired by index with the
          // returned task.
          string[] ids = new string[args.Length - 1];
          Array.Copy(args, 1, ids, 0, ids.Length);
          PlasticTask[] tasks = extension.LoadTask(ids, "default");
          for (int i = 0; i < ids.Length; i++)
            Print(ids[i], tasks[i]);
          break;
        case "open":
          extension.OpenTask(args[1], "default");
          break;
        case "taskconfig":
          foreach (PlasticTaskConfiguration config in extension.GetTaskConfiguration(args[1]))
            Console.WriteLine("{0}: prefix {1}, task {2}", args[1], config.PlasticPrefix, config.TaskId);
          break;
        default:
          throw new ArgumentException("unknown command " + args[0]);
      }
    }

    static void Print(string id, PlasticTask task)
    {
      if (task == null)
      {
        Console.WriteLine("{0}: no task found", id);
        return;
      }
      Console.WriteLine("{0}: {1} [{2}] owner: {3}\n  {4}",
        task.Id, task.Title, task.Status, task.Owner, task.Description);
    }

    static void Configure()
    {
      VersionOneGuiConfiguration configuration = new VersionOneGuiConfiguration();
      BaseConfigurationPanel panel = configuration.GetConfigurationPanel();

      Form form = new Form();
      form.Text = "VersionOne extension configuration";
      form.ClientSize = new Size(panel.Width, panel.Height + 40);
      Button saveButton = new Button();
      saveButton.Text = "Save";
      saveButton.Location = new Point(panel.Width - 90, panel.Height + 8);
      // Enabled only after the panel raises ConfigurationDirty; a failed save leaves it enabled so
      // the user can retry.
      saveButton.Enabled = false;
      panel.ConfigurationDirty += delegate { saveButton.Enabled = true; };
      saveButton.Click += delegate
      {
        try
        {
          configuration.SaveConfiguration();
          saveButton.Enabled = false;
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message, form.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      };
      form.Controls.Add(panel);
      form.Controls.Add(saveButton);
      // Blocks until the form closes.
      Application.Run(form);
    }
  }
}
