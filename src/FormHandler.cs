/*
 * Keeps a process-wide list of open forms and a reference to the active one. Forms add themselves
 * with RegisterOpenForm and mark themselves active with FormActivated, and RemoveOpenForm takes
 * them out again. ToString turns this state into a text dump.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace JoystickProgrammer
{
    static class FormHandler
    {
        public static List<System.Windows.Forms.Form> OpenForms = new List<System.Windows.Forms.Form>();
        public static System.Windows.Forms.Form ActiveForm { get; set; } = null;

        public static string ActiveFormName => !(ActiveForm is null) ? ActiveForm.Name : "null";

        /// <summary>
        /// The first form registered becomes active right away, so ActiveForm is set before any
        /// activation event arrives.
        /// </summary>
        public static void RegisterOpenForm(this System.Windows.Forms.Form newForm)
        {
            OpenForms.Add(newForm);
            if (ActiveForm == null)
                ActiveForm = newForm;
        }

        public static void RemoveOpenForm(System.Windows.Forms.Form form)
        {
            foreach (System.Windows.Forms.Form openForm in OpenForms)
            {
                if (openForm.Equals(form))
                {
                    // Returning straight after Remove leaves the loop before it moves on over the
                    // changed list; only the first equal entry is removed.
                    OpenForms.Remove(openForm);
                    return;
                }
            }
        }

        public static void FormActivated(this System.Windows.Forms.Form activeForm)
        {
            ActiveForm = activeForm;
        }

        /// <summary>
        /// Produces lines such as "Active Form:", a tab and the name, then one "owner -&gt; name"
        /// line per open form, with "null" for a missing owner.
        /// </summary>
        public static string ToString()
        {
            string output = string.Empty;

            output = $"Active Form:\n\t{ActiveFormName}\n" +
                     $"Open Forms #:\n\t{OpenForms.Count}\n" +
                     $"Open Forms:";

            foreach (System.Windows.Forms.Form form in OpenForms)
            {
                string owner = form.Owner == null ? "null" : form.Owner.Name;
                output += $"\n\t{owner} -> {form.Name}";
            }

            return output;
        }
    }
}
