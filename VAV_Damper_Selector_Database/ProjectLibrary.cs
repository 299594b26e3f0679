using System.Collections.Generic;
using VAV_Damper_Selector_Project;

namespace VAV_Damper_Selector_Database
{
    /// <summary>
    /// Headers and project numbers of regulator projects: the storage of LorleLio.ProjectLibrary
    /// with the table prefix "V" (V[n]ProjectInfo, VNextProjectNumber), plus the look-ups,
    /// deletion and renumbering the project dialogs use. Saved projects are numbered from 1;
    /// project 0 is the default project and is neither listed nor searched.
    /// </summary>
    public class ProjectLibrary : LorleLio.ProjectLibrary, IProjectLibrary
    {
        public ProjectLibrary() : base(Properties.Settings.Default.SavedProjectsConnectionString, "V")
        {
        }

        public void InitiateProjectInfoTable(int intNumber)
        {
            CreateProjectInfoTable(intNumber);
            GetProjectInfoTable(intNumber);
        }

        public void DeleteProjectInfoTable(int intNumber)
        {
            if (TableExists(m_sConn1, InfoTableName(intNumber)))
                ExecuteNonQuery("DROP TABLE " + InfoTableName(intNumber));
        }

        /// <summary>
        /// Returns the number of the saved project with this name, or -1 if there is none.
        /// </summary>
        public int ProjectNameExists(string myProjectName)
        {
            foreach (CustomerProject.ProjectHeader header in GetProjectHeaders())
            {
                if (header.ProjectName == myProjectName) return header.myProjectNumber;
            }
            return -1;
        }

        /// <summary>
        /// Moves the info tables down over the numbers left free by deleted projects, so they run
        /// 1, 2, ... again, and sets the next project number after the last of them.
        /// </summary>
        public void ReNumberProjectInfoTables()
        {
            int intNextProject = GetNextProjectNumber();
            int intNewNumber = 1;

            for (int i = 1; i <= intNextProject - 1; i++)
            {
                if (!TableExists(m_sConn1, InfoTableName(i))) continue;

                if (i != intNewNumber)
                    ExecuteNonQuery("sp_rename '" + InfoTableName(i) + "', '" + InfoTableName(intNewNumber) + "'");

                intNewNumber++;
            }

            UpdateProjectNumber(intNewNumber);
        }

        public void UpdateProjectInformation(int intNumber, string myProjectName, string myQuoteNumber, string myDate, string ResponsibleSales)
        {
            AddProjectInformation(intNumber, myProjectName, myQuoteNumber, myDate, ResponsibleSales);
        }

        public List<CustomerProject.ProjectHeader> GetProjectHeaders()
        {
            var headers = new List<CustomerProject.ProjectHeader>();
            int intNextProject = GetNextProjectNumber();

            for (int i = 1; i <= intNextProject - 1; i++)
            {
                if (TableExists(m_sConn1, InfoTableName(i)))
                    headers.Add(((IProjectLibrary)this).GetProjectHeader(i));
            }
            return headers;
        }

        CustomerProject.ProjectHeader IProjectLibrary.GetProjectHeader(int intProjectNumber)
        {
            ProjectHeader stored = GetProjectHeader(intProjectNumber);

            var header = new CustomerProject.ProjectHeader();
            header.ProjectName = stored.ProjectName;
            header.QuoteNumber = stored.QuoteNumber;
            header.myDate = stored.myDate;
            header.ResponsibleSales = stored.ResponsibleSales;
            header.myProjectNumber = stored.myProjectNumber;
            return header;
        }
    }
}
