/*
 * Declares the data source that regulator classes query: a DataSet and a DataView, whole-column
 * and filtered-column lookups, a single-row lookup by a column-to-value filter, and Load methods
 * that take a regulator name plus size, airflow or pressure values and return nothing. Optima_S_I
 * calls LoadDimensions before GetRow, so the lookups are used on data that a Load call has just
 * prepared.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace VAV_Damper_Selector.Regulators
{
    public interface IRegulatorData
    {
        DataSet RegulatorData_DS { get; }
        DataView RegulatorData_DV { get; }

        String[] GetColumn(String column);
        String[] GetColumnFiltered(String filterColumn, String filterValue, String returnColumn);
        Dictionary<String, String> GetRow(Dictionary<String, String> filter);
        void LoadAirFlow(String regulatorName, String dimension1, String dimension2);
        void LoadAirFlowRange(String regulatorName, String dimension1, String dimension2);
        void LoadArticle(String elvisCode);
        void LoadBlcTypes(String regulatorName);
        void LoadDescription(String regulatorName, String blcType);
        void LoadDimensions(String regulatorName);
        void LoadDischargedSoundPowerLevels(String regulatorName, String dimension1, String dimension2, String q, String dPt, Boolean m3h);
        void LoadRadiatedSoundPowerLevels(String regulatorName, String dimension1, String dimension2, String q, String dPt, Boolean m3h);
    }
}
