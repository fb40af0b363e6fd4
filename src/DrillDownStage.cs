/*
 * Describes one stage of a drill-down: its StageType, the DBParameter it works on, a caption and a
 * hierarchy string, all freely settable.
 */
using Bralerio.Shared.Report;

namespace Bralerio.Shared.VMGold.MI
{
    public class DrillDownStage
    {
        #region Variable Declaration
        StageType stage;
        DBParameter fieldData;
        /// <summary>
        /// Both strings start as "", so neither constructor leaves them null, though the setters
        /// accept null.
        /// </summary>
        string stageCaption = "";
        string stageHierarchy = "";
        #endregion

        #region Constructors
        public DrillDownStage()
        {

        }
        /// <summary>
        /// Sets three of the four values; StageCaption stays "" until assigned through its
        /// property.
        /// </summary>
        public DrillDownStage(StageType stage, DBParameter fieldData,string stageHierarchy)
        {
            this.stage = stage;
            this.fieldData = fieldData;
            this.stageHierarchy = stageHierarchy;
        }
        #endregion
        #region Properties
        public StageType Stage
        {
            get
            {
                return stage;
            }
            set
            {
                stage = value;
            }
        }

        public DBParameter FieldData
        {
            get
            {
                return fieldData;
            }
            set
            {
                fieldData = value;
            }
        }
        public string StageCaption
        {
            get
            {
                return stageCaption;
            }
            set
            {
                stageCaption = value;
            }
        }
        #endregion
        public string StageHierarchy
        {
            get
            {
                return stageHierarchy;
            }
            set
            {
                stageHierarchy = value;
            }
        }
        
    }
}
