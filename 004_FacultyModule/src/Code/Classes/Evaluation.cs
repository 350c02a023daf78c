using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using CommonLib.Class;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Enums;

namespace FacultyModule.Code.Classes
{
	/// <summary>
	/// Holds the template or grading being evaluated, together with the treatments, patients and
	/// providers collected for it.
	/// </summary>
	public class Evaluation
	{
		#region Fields

		public Template _Template;
		public List<Patient> _PatientList;
		public List<TRX> _TRXList;
		public List<Discipline> _DisciplineList;
		public List<Provider> _ProviderList;

		public Grading _Grading;
		public List<GradItem> _GradItemList;

		#endregion
		
		#region Methods

		public Evaluation()
		{
			_TRXList = new List<TRX>();
			_PatientList = new List<Patient>();
			_DisciplineList = new List<Discipline>();
			_ProviderList = new List<Provider>();
		}

		/// <param name="TemplateID">Parameter is coded. Avoid Using HtmlEncrypt</param>
		public Evaluation(string TemplateID, int currUserId)
			: this()
		{
			var gr = new GUIRepository();
			Instructor instructor = gr.GetInstructorDetail(currUserId);
			_Template = gr.GetEvalTemplateDetail(TemplateID, Convert.ToInt32(instructor.Level));
		}

		/// <param name="GradingID">Parameter is coded. Avoid Using HtmlEncrypt</param>
		public Evaluation(int GradingID, int currUserId)
			: this()
		{
			var gr = new GUIRepository();
			Instructor instructor = gr.GetInstructorDetail(currUserId);
			_Grading = gr.GetGradingDetail(GradingID, Convert.ToInt32(instructor.Level));
			_GradItemList = gr.GetGradingItemList(GradingID);
			_Template = _Grading.Template;
		}



		/// <summary>
		/// Insert treatment item in the list. ( Search by ID passed in as a parameter )
        /// Used to add treatments after updating TREATMENT table values, not for adding new treatments.
		/// </summary>
		/// <param name="Type">Supplied Type</param>
		/// <param name="ID">The ID</param>
		/// <param name="Treatment">The Supplied Treatment</param>
		public void AddTreatment(int Type, int ID, int Treatment)
		{
			var gr = new GUIRepository();
			var treatment = gr.GetTrx(Type, ID, Treatment);

			if (treatment != null && treatment.ID != 0)
			{
				bool That = false; //Duplicate indicator

				foreach (TRX curTrx in _TRXList)
				{
					if (curTrx.Type == treatment.Type && curTrx.ID == treatment.ID && curTrx.Treatment == treatment.Treatment)
					{
						That = true;
						break;
					}
				}

				if (!That) //Not a duplicate, we're good !
				{
					_TRXList.Add(treatment);

                    //Populate patient & provider
				    if (treatment.Patient != null && treatment.Patient.ID != 0 && _PatientList.Find(p => p.ID == treatment.Patient.ID) == null)
				    {
				        _PatientList.Add(treatment.Patient);
                        
				        if (_PatientList.Count > 1)
                        {
                            // Patients are sorted by first initial plus last name, for example
                            // "JSmith". FirstName must be non-empty, otherwise Substring throws.
                            _PatientList.Sort(delegate(Patient p1, Patient p2)
                            {
                                return String.Concat(p1.FirstName.Substring(0, 1), p1.LastName).CompareTo(String.Concat(p2.FirstName.Substring(0, 1), p2.LastName));
                            });
                        }
                    }

                    // Providers keep the order in which their treatments were added, and there is
                    // no sort.
                    if (treatment.Provider != null && treatment.Provider.ID != 0 && _ProviderList.Find(p => p.ID == treatment.Provider.ID) == null)
                    {
                        _ProviderList.Add(treatment.Provider);
                    }
				}
			}
		}

		/// <summary>
		/// Insert treatment item in the list. ( To be used in the QGrading.Click event )
		/// </summary>
		/// <param name="ChartTrx">The Supplied Chart Treatment id</param>
		public void AddTreatment(int ChartTrx)
		{
			var gr = new GUIRepository();
			List<TRX> trxs = gr.GetTrxs(ChartTrx);
			foreach (TRX treatment in trxs)
			{
				if (treatment != null && treatment.ID != 0)
				{
					bool That = false; //Duplicate indicator

					foreach (TRX curTrx in _TRXList)
					{
						if (curTrx.Type == treatment.Type && curTrx.ID == treatment.ID && curTrx.Treatment == treatment.Treatment)
						{
							That = true;
							break;
						}
					}

					if (!That) //Not a duplicate, we're good !
					{
						_TRXList.Add(treatment);

						//Populate patient & provider
						if (treatment.Patient != null && treatment.Patient.ID != 0 && _PatientList.Find(p => p.ID == treatment.Patient.ID) == null)
						{
							_PatientList.Add(treatment.Patient);

							if (_PatientList.Count > 1)
							{
								_PatientList.Sort(delegate(Patient p1, Patient p2)
								{
									return String.Concat(p1.FirstName.Substring(0, 1), p1.LastName).CompareTo(String.Concat(p2.FirstName.Substring(0, 1), p2.LastName));
								});
							}
						}

						if (treatment.Provider != null && treatment.Provider.ID != 0 && _ProviderList.Find(p => p.ID == treatment.Provider.ID) == null)
						{
							_ProviderList.Add(treatment.Provider);
						}
					}
				}
			}
		}

		/// <summary>
		/// Get All Treatment associated to the supplied Patient
		/// </summary>
		/// <param name="patient">Patient ID</param>
		/// <returns>All TRX associated to the patient</returns>
		public List<TRX> GetTreatments(int patient)
		{
			var treatments = new List<TRX>();

			foreach (TRX curTrx in _TRXList)
			{
				if (curTrx.Patient.ID == patient)
				{
					treatments.Add(curTrx);
				}
			}
			return treatments;
		}

		/// <summary>
		/// Returns the distinct providers in first-seen order. It is built from _TRXList, not from
		/// _ProviderList.
		/// </summary>
		public List<Provider> GetProviderList()
		{
			var providerList = new List<Provider>();
			var providerIDs = new List<int>();

			foreach (TRX curTrx in _TRXList)
			{
				bool found = false;

				foreach (var id in providerIDs)
				{
					if (id == curTrx.Provider.ID)
					{
						found = true;
						break;
					}
				}

				if (!found)
				{
					providerList.Add(curTrx.Provider);
					providerIDs.Add(curTrx.Provider.ID);
				}
			}

			return providerList;
		}

		public List<Discipline> GetEvalDisciplList(int year)
		{
			var gr = new GUIRepository();
			return gr.GetEvalDisciplList(year);
		}

		//Get evaluation template
		public List<Template> GetEvalTemplateList(int sLevel)
		{
			var gr = new GUIRepository();
			return gr.GetEvalTemplateList(sLevel);
		}

		//Get evaluation template question list
		public List<TemplateItem> GetEvalGeneralQuestions()
		{
			var gr = new GUIRepository();
			// The template ID is decoded here, but GetSchemeListForCumulativeEvaluation uses the
			// ID as it stands.
			return gr.GetEvalGeneralQuestions(HttpUtility.HtmlDecode(_Template.ID));
		}

		public List<TemplateItem> GetEvalTxQuestions(TRX treatment)
		{
			var gr = new GUIRepository();
			return gr.GetEvalTxQuestions(HttpUtility.HtmlDecode(_Template.ID), treatment.Procedure.ID);
		}

		/// <summary>
		/// Returns each scheme once, taken from the grading template's general and procedure
		/// questions. _Grading must be set.
		/// </summary>
		public List<Scheme> GetSchemeListForCumulativeEvaluation()
		{
			var gr = new GUIRepository();
			List<Scheme> schemeList = new List<Scheme>();

			//Get all scheme and its scheme item for all the questions
			foreach (TemplateItem item in gr.GetEvalGeneralQuestions(_Grading.Template.ID))
			{
				if (schemeList.Find(s => s.ID == item.Scheme.ID) == null)
				{
					// A blank scheme ID marks the item as commentable only (MarkScheme 2). This
					// changes the shared Scheme object.
					if (item.Scheme.ID.Trim() == "")
					{
						item.Scheme.MarkScheme = 2;  //Commentable (no scheme just comment)
					}

					//Add the grade item scheme to scheme list
					schemeList.Add(item.Scheme);
				}
			}

			//Get all scheme and its scheme item for all the questions (procedure specific items)
			foreach (TRX curTrx in _TRXList)
			{
				foreach (TemplateItem item in gr.GetEvalTxQuestions(_Grading.Template.ID, curTrx.Procedure.ID))
				{
					if (schemeList.Find(s => s.ID == item.Scheme.ID) == null)
					{
						if (item.Scheme.ID.Trim() == "")
						{
							item.Scheme.MarkScheme = 2;  //Commentable (no scheme just comment)
						}

						//Add the grade item scheme to scheme list
						schemeList.Add(item.Scheme);
					}
				}
			}

			return schemeList;
		}

		/// <summary>
		/// Schemes are collected in this order: saved grade items, then general questions, then
		/// procedure questions. The first scheme seen for each ID wins.
		/// </summary>
		public List<Scheme> GetSchemeListForAddEvaluation()
		{
			List<Scheme> schemeList = new List<Scheme>();

			foreach (GradItem item in _GradItemList)
			{
				if (schemeList.Find(s => s.ID == item.Scheme.ID) == null)
				{
					if (item.Scheme.ID.Trim() == "")
					{
						item.Scheme.MarkScheme = 2;  //Commentable (no scheme just comment)
					}

					//Add the grade item scheme to scheme list
					schemeList.Add(item.Scheme);
				}
			}

			//Get all scheme and its scheme item for all the questions
			foreach (TemplateItem item in GetEvalGeneralQuestions())
			{
				if (schemeList.Find(s => s.ID == item.Scheme.ID) == null)
				{
					if (item.Scheme.ID.Trim() == "")
					{
						item.Scheme.MarkScheme = 2;  //Commentable (no scheme just comment)
					}

					//Add the grade item scheme to scheme list
					schemeList.Add(item.Scheme);
				}
			}

			//Get all scheme and its scheme item for all the questions (procedure specific items)
			foreach (TRX curTrx in _TRXList)
			{
				foreach (TemplateItem item in GetEvalTxQuestions(curTrx))
				{
					if (schemeList.Find(s => s.ID == item.Scheme.ID) == null)
					{
						if (item.Scheme.ID.Trim() == "")
						{
							item.Scheme.MarkScheme = 2;  //Commentable (no scheme just comment)
						}

						//Add the grade item scheme to scheme list
						schemeList.Add(item.Scheme);
					}
				}
			}

			return schemeList;
		}

		/// <summary>
		/// Needs _GradItemList, which only the grading constructor sets.
		/// </summary>
		public List<Scheme> GetSchemeListForExistingEvaluation()
		{
			List<Scheme> schemeList = new List<Scheme>();

			foreach (GradItem item in _GradItemList)
			{
				if (schemeList.Find(s => s.ID == item.Scheme.ID) == null)
				{
					if (item.Scheme.ID.Trim() == "")
					{
						item.Scheme.MarkScheme = 2;  //Commentable (no scheme just comment)
					}

					//Add the grade item scheme to scheme list
					schemeList.Add(item.Scheme);
				}
			}
			return schemeList;
		}

		/// <summary>
		/// Needs _Template, which one of the two parameterized constructors sets.
		/// </summary>
		public List<Scheme> GetSchemeListForNewEvaluation()
		{
			List<Scheme> schemeList = new List<Scheme>();

			//Get all scheme and its scheme item for all the questions
			foreach (TemplateItem item in GetEvalGeneralQuestions())
			{
				if (schemeList.Find(s => s.ID == item.Scheme.ID) == null)
				{
					if (item.Scheme.ID.Trim() == "")
					{
						item.Scheme.MarkScheme = 2;  //Commentable (no scheme just comment)
					}

					//Add the grade item scheme to scheme list
					schemeList.Add(item.Scheme);
				}
			}

			//Get all scheme and its scheme item for all the questions (procedure specific items)
			foreach (TRX curTrx in _TRXList)
			{
				foreach (TemplateItem item in GetEvalTxQuestions(curTrx))
				{
					if (schemeList.Find(s => s.ID == item.Scheme.ID) == null)
					{
						if (item.Scheme.ID.Trim() == "")
						{
							item.Scheme.MarkScheme = 2;  //Commentable (no scheme just comment)
						}

						//Add the grade item scheme to scheme list
						schemeList.Add(item.Scheme);
					}
				}
			}
			return schemeList;
		}

		public List<TRX> GetTrxList(int patientID)
		{
			var trxList = new List<TRX>();

			//Get all Trx associated to this patient
			foreach (TRX curTrx in _TRXList)
			{
				if (curTrx.Patient.ID == patientID)
				{
					trxList.Add(curTrx);
				}
			}

			return trxList;
		}
		#endregion
	}
}
