/*
 * Contract for project headers and numbering: a counter giving the next free project number, info
 * tables per number holding name, quote number, date and responsible sales, and lookups returning
 * ProjectHeader objects.
 */
using System.Collections.Generic;

namespace VAV_Damper_Selector_Project
{
    public interface IProjectLibrary
    {
        void ClearDefaultProjectHeader(string projectName, string quoteNumber, string date, string responsibleSales);

        void InitiateProjectInfoTable(int intNumber);

        void DeleteProjectInfoTable(int intNumber);

        void AddProjectInformation(int intNumber, string myProjectName, string myQuoteNumber, string myDate,
                                   string ResponsibleSales);

        int ProjectNameExists(string myProjectName);

        void ReNumberProjectInfoTables();

        void UpdateProjectInformation(int intNumber, string myProjectName, string myQuoteNumber, string myDate,
                                      string ResponsibleSales);

        void UpdateProjectNumber(int intNewNumber);

        /// <summary>
        /// Reads the counter without advancing it; CustomerProject calls UseNextProjectNumber
        /// afterwards to reserve the number it read.
        /// </summary>
        int GetNextProjectNumber();

        void UseNextProjectNumber();

        void GetProjectInfoTable(int intNumber);

        void CreateProjectInfoTable(int intNumber);

        List<CustomerProject.ProjectHeader> GetProjectHeaders();

        /// <summary>
        /// CustomerProject assigns the result straight to Header, so its myProjectNumber then
        /// drives all line storage calls.
        /// </summary>
        CustomerProject.ProjectHeader GetProjectHeader(int intProjectNumber);
    }
}
