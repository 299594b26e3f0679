/*
 * Storage contract for project lines, keyed by an integer project number: per-project line tables
 * are created, opened, saved, deleted and renamed, and single lines are added, updated or deleted.
 * CustomerProject hands its DataSet to AddProjectLine, UpdateProjectRow and SaveProject and takes
 * the DataSet or DataView these methods return as its new state.
 */
using System.Data;

namespace VAV_Damper_Selector_Project
{
    public interface IProjectData 
    {
        DataView InitiateProjectFile(int projectNumber);

		DataSet CreateDefaultDataSet();

		DataView GetProjectFile(int projectNumber);

        void AddProjectLine(DataSet myDataSet, bool IsFD, int Position, int Number, int projectNumber, string articleNumber, string elvisCode, string description);

        /// <summary>
        /// RowNumber is a row index in projectDataSet, while DeleteProjectLine picks a line by its
        /// position value.
        /// </summary>
        void UpdateProjectRow(int position, int number, string articleNumber, string elvisCode, string description, int RowNumber, int projectNumber, DataSet projectDataSet);

        void DeleteProjectLine(int myPosition, int projectNumber);

        void DeleteProjectRows(int projectNumber);

        void DeleteProjectTable(int projectNumber);

        bool RowsExist(int projectNumber);

        void ReNameTable(string strTableName, string strNewTableName);

        DataSet SaveProject(int projectNumber, DataSet projectDataSet);

        void CreateProjectFile(int projectNumber);

        DataSet OpenProject(object intProjectNumber);

    }
}
