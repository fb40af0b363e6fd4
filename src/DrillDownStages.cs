/*
 * Typed list of DrillDownStage objects built on CollectionBase, adding, removing and reading items
 * by index.
 */
using System.Collections ;
using System.Collections.Generic;

namespace Bralerio.Shared.VMGold.MI
{
    public class DrillDownStages : CollectionBase
    {
        #region Constructors
        public DrillDownStages()
        {
 
        }
        #endregion
        #region Methods
        public void Add(DrillDownStage drillDownStage)
        {
            List.Add(drillDownStage);
        }
        /// <summary>
        /// Does nothing for index 0 or past the end, so the first stage is never removed here. A
        /// negative index reaches RemoveAt and throws ArgumentOutOfRangeException.
        /// </summary>
        public void Remove(int index)
        {
            if (index > Count - 1 || index == 0)
            {
                return;
            }
            else
            {
                List.RemoveAt(index);
            }
        }
        public DrillDownStage Item(int index)
        {
            return (DrillDownStage)List[index];
        }
        #endregion

    }
}
