/*
 * Holds one drill-down's settings: a DrillDownType, a DBParameters base criteria and a
 * DrillDownStages collection, exposed through plain properties with no checks.
 */
using System;
using Bralerio.Shared.Report;
using System.Security.Principal;

namespace Bralerio.Shared.VMGold.MI
{
    /// <summary>
    /// Values start at 0 and run in order, so Agency is 5.
    /// </summary>
    public enum DrillDownType : byte
    {
        DistributorBranches=0,
        SalesChannels ,
        Insurers,
        Products ,
        Groups ,
        Agency
    }
    public class DrillDown
    {
        #region Variable Declaration

        /// <summary>
        /// A new DrillDown has Type DistributorBranches, the 0 value, and null BaseCriteria and
        /// Stages until they are assigned.
        /// </summary>
        DrillDownType drillDownType;
        DBParameters baseCriteria;
        DrillDownStages stages;

        #endregion

        #region Constructors
        public DrillDown()
        {
 
        }
        #endregion

        #region Properties
        public DrillDownType Type
        {
            get
            {
                return drillDownType;
            }
            set
            {
                drillDownType = value;
            }
        }
        public DBParameters BaseCriteria
        {
            get
            {
                return baseCriteria;
            }
            set
            {
                baseCriteria = value;
            }
        }
        public DrillDownStages Stages
        {
            get
            {
                return stages;
            }
            set
            {
                stages = value;
            }
        }
        #endregion
    }
}
