using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FreeFLACToMP3Converter4dots;
using Resources;

namespace Tests
{
    /// <summary>
    /// Starts the main window as Program.Main does, with messages going to the console, and
    /// reaches the members that a user reaches through the window's controls.
    /// </summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static frmMain Start(frmMain form = null)
        {
            AppEnvironment.ConsoleMode = true;
            form = form ?? new frmMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        public static void SetField(object owner, string name, object value)
        {
            owner.GetType().GetField(name, Members).SetValue(owner, value);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            Type type = owner as Type ?? owner.GetType();
            return type.GetMethod(name, Members).Invoke(owner is Type ? null : owner, args);
        }

        /// <summary>
        /// Runs the action and gives what it wrote to the console.
        /// </summary>
        public static string Console(Action action)
        {
            TextWriter saved = System.Console.Out;
            StringWriter writer = new StringWriter();
            System.Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                System.Console.SetOut(saved);
            }
            return writer.ToString();
        }

        /// <summary>
        /// The grid's column names and header texts come from the hidden resources; these stand in
        /// for them, so that the column menu and the saved layout can tell the columns apart.
        /// </summary>
        public static void NameColumns(frmMain form)
        {
            for (int i = 0; i < form.dgFiles.Columns.Count; i++)
            {
                form.dgFiles.Columns[i].Name = "column" + i;
                form.dgFiles.Columns[i].HeaderText = "Column " + i;
            }
        }
    }
}
