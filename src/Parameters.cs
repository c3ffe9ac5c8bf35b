/*
 * Merges the joystick and TIM parameters into one BindingList for the UI, with lookup by ID or by
 * name and enumeration over it. Update rebuilds that list, and when the ParameterGrid form is open
 * it does so through that form with the grid layout suspended.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System;
using System.Windows.Forms;

namespace JoystickProgrammer
{
    public class Parameters : IEnumerable<Parameter>
    {
        /// <summary>
        /// Only the constructor assigns it, so UpdateBinding rebuilds it in place and bindings made
        /// to this instance keep seeing the current contents.
        /// </summary>
        public BindingList<Parameter> BindingList { get; }

        /// <summary>
        /// The default and only constructor creates the binding list and fills it.
        /// </summary>
        public Parameters()
        {
            BindingList = new BindingList<Parameter>();

            Update(notifySubscribers: false);
        }

        /// <summary>
        /// Indexer by the parameter's ID.
        /// </summary>
        public Parameter this[int parameter]
        {
            get { return BindingList.Where(p => p.ID == parameter).FirstOrDefault(); }
        }

        /// <summary>
        /// Indexer to access by the parameter's Name.
        /// </summary>
        public Parameter this[string parameter]
        {
            get
            {
                // Joystick parameters are added before TIM ones, so when both sources hold the
                // same name this returns the joystick parameter.
                return BindingList.Where(p => p.Name == parameter).FirstOrDefault();
            }
        }

        /// <summary>
        /// Refreshes the BindingList to update the parameters in the UI.
        /// </summary>
        public void Update(bool notifySubscribers = false)
        {
            // With the ParameterGrid form open, the rebuild runs through that form's
            // InvokeIfRequired with its grid layout suspended until the using block ends;
            // otherwise it runs directly.
            if (Application.OpenForms["ParameterGrid"] != null)
                Application.OpenForms["ParameterGrid"].InvokeIfRequired(o =>
                {
                    using (new Utilities.SuspendGridLayout(((Forms.ParameterGrid)o).Grid, "Parameters File"))
                    {
                        UpdateBinding(notifySubscribers);
                    }
                });
            else
                UpdateBinding(notifySubscribers);
        }

        void UpdateBinding(bool notifySubscribers = false)
        {
            try
            {
                BindingList.Clear();
                foreach (var parameter in Globals.Joystick.BindingList)
                {
                    BindingList.Add(parameter);
                    if (notifySubscribers)
                        parameter.RaisePropertyChanged();
                }
                foreach (var parameter in Globals.TIM.BindingList)
                {
                    BindingList.Add(parameter);
                    if (notifySubscribers)
                        parameter.RaisePropertyChanged();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a failure midway leaves the list holding
                // only the parameters added before it.
                ex.LogException("UpdateBinding");
            }
        }

        #region IEnumeration<Parameter>
        public IEnumerator<Parameter> GetEnumerator()
        {
            return BindingList.GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => BindingList.GetEnumerator();

        #endregion IEnumeration<Parameter>
    }
}
