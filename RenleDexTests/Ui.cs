/*
 * Test helpers: pump this thread's Windows Forms messages until a condition holds, and reach the
 * forms' private members by name, as the designer's wiring and the handlers do.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Ui
{
	private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

	public static void Until(Func<bool> condition, string what)
	{
		Stopwatch watch = Stopwatch.StartNew();
		while (!condition())
		{
			Assert.True(watch.ElapsedMilliseconds < 10000, "timed out waiting for " + what);
			Application.DoEvents();
			Thread.Sleep(5);
		}
	}

	public static void Pump(int milliseconds)
	{
		Stopwatch watch = Stopwatch.StartNew();
		while (watch.ElapsedMilliseconds < milliseconds)
		{
			Application.DoEvents();
			Thread.Sleep(5);
		}
	}

	public static T Get<T>(object owner, string name)
	{
		Type type = owner as Type ?? owner.GetType();
		for (; type != null; type = type.BaseType)
		{
			FieldInfo field = type.GetField(name, Any);
			if (field != null)
			{
				return (T)field.GetValue(owner is Type ? null : owner);
			}
		}
		throw new MissingFieldException(name);
	}

	public static void Set(object owner, string name, object value)
	{
		Type type = owner as Type ?? owner.GetType();
		type.GetField(name, Any).SetValue(owner is Type ? null : owner, value);
	}

	public static object Call(object owner, string name, params object[] args)
	{
		for (Type type = owner.GetType(); type != null; type = type.BaseType)
		{
			foreach (MethodInfo method in type.GetMethods(Any))
			{
				if (method.Name == name && method.GetParameters().Length == args.Length)
				{
					return method.Invoke(owner, args);
				}
			}
		}
		throw new MissingMethodException(name);
	}

	/// <summary>
	/// Raises the Click event through the control's own OnClick, whether or not its tab page is
	/// showing.
	/// </summary>
	public static void Click(Control control)
	{
		Ui.Call(control, "OnClick", EventArgs.Empty);
	}

	public static void Key(Control control, Keys key)
	{
		Ui.Call(control, "OnKeyDown", new KeyEventArgs(key));
	}
}
