/*
 * Holds the task guide's selection, meaning the element being shown and the name of its page, plus
 * a keyed store of state data. The two selection setters keep each other consistent: setting an
 * element also sets the page name, while setting a name by hand drops the element. The view owns
 * the model, and the controller reaches it through the view.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Schema;
using Agilent.TMFramework.InternalUtils.WinForms;

namespace Agilent.TMFramework.Connectivity
{
    /// <summary>
    /// A TaskGuideModel is the main abstraction for the Task Guide Model component
    /// in this MVC design pattern.  It encapsulates and hides all details about
    /// the interface and recommended workflow for any type of module in the
    /// installed system.  To avoid multiple instances of the TGModel, an 
    /// Application Explorer can own it and use 
    /// the TGModel as a singleton, sharing it among all modules of its parent
    /// Application.
    /// </summary>
    public class TaskGuideModel
    {
		private string  m_currentContext = String.Empty;
        private Hashtable m_stateData = null;
        private IocElement m_element = null;

        public TaskGuideModel()
        {
			m_stateData = new Hashtable ();
            m_currentContext = String.Empty;
        }

        public TaskGuideModel( Stream schema, Stream data)
            {
            m_stateData = new Hashtable();
            m_currentContext = String.Empty;
            }

     
        private void schemaValidationEventHandler(object sender, ValidationEventArgs e)
        {
            string msg = "Validation failure reading the GuideDefinition schema!";

            IoLog.Error(msg, "TaskGuideModel.schemaValidationEventHandler");

        }

        private void rdr_ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            string msg = e.Message;

            IoLog.Error(msg, "TaskGuideModel.rdr_ValidationEventHandler");

        }

		public string CurrentContextName
		{
			get{return m_currentContext;}
			set
			{
				m_currentContext = value;
                // Clears the element so that a stale element is not paired with a page name chosen
                // by hand.
                m_element = null;
			}
		}

        public IocElement Element
        {
            get { return m_element; }
            set
            {
                m_element = value;
                // Derives the page name from the element, so a null element throws here.
                m_currentContext = value.TaskGuideStateName;
            }
        }


		public void SetStateData(string key, object data)
		{
			// Null keys are dropped because a Hashtable rejects them; a repeated key overwrites
			// the earlier value.
			if (key == null) return;

            m_stateData[key] = data;
		}

		public object GetStateData(string key)
		{
			// Returns null both for a null key and for a key that was never stored.
			if (key == null) return null;

            return m_stateData[key];
		}

		public void ClearStateData()
		{
            m_stateData.Clear();
		}
    }
}
