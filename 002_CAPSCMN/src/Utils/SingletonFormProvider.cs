/*
 * Keeps at most one registered form per form type in a static dictionary shared by the whole
 * process. GetInstance either creates, shows and registers a new form, or re-shows the one already
 * registered. The FormClosed handler unregisters the form, so the next request after closing
 * builds a fresh instance. CloseAllForms and GetOpenedForms work on the same dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CAPS_CMN.Utils
{
    public abstract class SingletonFormProvider
    {
        private static Dictionary<Type, Form> mTypeFormLookup = new Dictionary<Type, Form>();

        public static T GetInstance<T>(Form owner) where T : Form
        {
            // Passing null as the params array makes Activator.CreateInstance use the
            // parameterless constructor.
            return GetInstance<T>(owner, null);
        }

        public static T GetInstance<T>(Form owner, params object[] args) where T : Form
        {
            // Any exception, such as no constructor matching the arguments, is swallowed and the
            // caller receives null.
            try
            {
                if (!mTypeFormLookup.ContainsKey(typeof(T)))
                {
                    var form = (Form)Activator.CreateInstance(typeof(T), args);

                    // A form disposed during its own construction is still returned, but it is
                    // never shown or registered.
                    if (!form.IsDisposed)
                    {
                        if (owner != null)
                        {
                            form.Icon = owner.Icon;
                        }

                        form.FormClosed += remover;
                        form.StartPosition = FormStartPosition.CenterParent;
                        form.Show();

                        mTypeFormLookup.Add(typeof(T), form);
                    }

                    return (T)form;
                }
                else
                {
                    var form = mTypeFormLookup[typeof(T)];
                    if (form != null)
                    {
                        form.Show(); // Order is CRUCIAL here - this line of code must be before next couple of lines of code
                        if (form.WindowState == FormWindowState.Minimized)
                        {
                            form.WindowState = FormWindowState.Normal; //Restore Allows you to work with forms that start out minimized
                        }
                        form.BringToFront(); //Places the form on top
                    }
                    return (T)form;
                }
            }
            catch
            {
                return default(T);
            }
        }

        public static void CloseAllForms()
        {
            // Keys are copied first because each Close raises FormClosed, whose handler removes
            // the entry while the loop is still running.
            var forms = new List<Type>(mTypeFormLookup.Keys);
            foreach (Type key in forms)
            {
                mTypeFormLookup[key].Close();
            }
        }

        public static List<Form> GetOpenedForms()
        {
            return new List<Form>(mTypeFormLookup.Values);
        }

        private static void remover(object sender, FormClosedEventArgs e)
        {
            var form = sender as Form;
            if (form == null)
                return;

            form.FormClosed -= remover;
            // The runtime type is the key, which matches typeof(T) because the form was created
            // from that exact type.
            mTypeFormLookup.Remove(form.GetType());
        }

        private SingletonFormProvider() { }
    }
}
