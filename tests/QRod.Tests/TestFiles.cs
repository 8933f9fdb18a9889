using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Tallevo.QRod;
using Xunit;

namespace QRod.Tests
{
	/// <summary>
	/// The Windows Forms tests run one at a time: forms share one display and the program's registry
	/// key.
	/// </summary>
	[CollectionDefinition("WinForms", DisableParallelization = true)]
	public class WinFormsCollection : ICollectionFixture<ProgramFiles>
	{
	}

	/// <summary>
	/// Puts the files shipped beside the exe where the program looks for them (under dotnet test
	/// Application.StartupPath is the test host's folder), and gives the registry key back as it was.
	/// </summary>
	public class ProgramFiles : IDisposable
	{
		private static readonly string[] Shipped = { "QRodTubing.xml", "report.html", "report.es.html" };
		private readonly Dictionary<string, object> saved = new Dictionary<string, object>();

		public ProgramFiles()
		{
			string bin = AppDomain.CurrentDomain.BaseDirectory;
			foreach (string name in Shipped)
			{
				string target = Path.Combine(Application.StartupPath, name);
				if (!File.Exists(target))
				{
					File.Copy(Path.Combine(bin, name), target);
				}
			}
			using (RegistryKey key = QRodRegistry.GetInstance().OpenProductKey())
			{
				foreach (string name in key.GetValueNames())
				{
					saved[name] = key.GetValue(name);
				}
			}
		}

		public void Dispose()
		{
			Ui.ClearRegistry();
			using (RegistryKey key = QRodRegistry.GetInstance().OpenProductKey())
			{
				foreach (KeyValuePair<string, object> value in saved)
				{
					key.SetValue(value.Key, value.Value);
				}
			}
		}
	}

	/// <summary>
	/// Reaches the program's private controls and handlers, and answers its modal dialogs.
	/// </summary>
	public static class Ui
	{
		private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		public static T Get<T>(object owner, string field)
		{
			return (T)owner.GetType().GetField(field, Private).GetValue(owner);
		}

		public static string Text(Form form, string control)
		{
			return Get<Control>(form, control).Text;
		}

		public static object Call(object owner, string method, params object[] args)
		{
			try
			{
				return owner.GetType().GetMethod(method, Private).Invoke(owner, args);
			}
			catch (TargetInvocationException ex)
			{
				throw ex.InnerException;
			}
		}

		public static void Click(object owner, string handler)
		{
			Call(owner, handler, owner, EventArgs.Empty);
		}

		/// <summary>
		/// Shown, so that OnLoad has filled the inputs, as Application.Run does.
		/// </summary>
		public static MainForm Open(params string[] args)
		{
			MainForm form = new MainForm(args);
			form.Show();
			return form;
		}

		/// <summary>
		/// Raises Validating as leaving the control does; true when the control keeps the focus.
		/// </summary>
		public static bool Validate(Control control)
		{
			CancelEventArgs e = new CancelEventArgs();
			typeof(Control).GetMethod("OnValidating", Private).Invoke(control, new object[] { e });
			return e.Cancel;
		}

		/// <summary>
		/// Runs act on the dialog of type T that show opens; a dialog that act leaves open, or an act
		/// that fails, closes it so the test ends with the error.
		/// </summary>
		public static R WhileOpen<T, R>(Func<R> show, Action<T> act) where T : Form
		{
			Exception error = null;
			bool acted = false;
			using (Timer timer = new Timer())
			{
				timer.Interval = 100;
				timer.Tick += delegate
				{
					T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
					if (dialog == null)
					{
						return;
					}
					if (acted)
					{
						error = error ?? new InvalidOperationException(typeof(T).Name + " stayed open");
						dialog.Close();
						return;
					}
					acted = true;
					try
					{
						act(dialog);
					}
					catch (Exception ex)
					{
						error = ex;
						dialog.Close();
					}
				};
				timer.Start();
				R result = show();
				timer.Stop();
				if (error != null)
				{
					throw new InvalidOperationException("While " + typeof(T).Name + " was open", error);
				}
				Assert.True(acted, typeof(T).Name + " did not open");
				return result;
			}
		}

		public static void ClearRegistry()
		{
			using (RegistryKey key = QRodRegistry.GetInstance().OpenProductKey())
			{
				foreach (string name in key.GetValueNames())
				{
					key.DeleteValue(name);
				}
			}
		}

		public static void SetRegistry(string name, object value)
		{
			using (RegistryKey key = QRodRegistry.GetInstance().OpenProductKey())
			{
				if (value == null)
				{
					key.DeleteValue(name, false);
				}
				else
				{
					key.SetValue(name, value);
				}
			}
		}
	}
}
