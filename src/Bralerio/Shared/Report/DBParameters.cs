using System.Collections;

namespace Bralerio.Shared.Report
{
    /// <summary>
    /// Typed wrapper over CollectionBase. Parameters are kept in the order they are added.
    /// </summary>
    public class DBParameters : CollectionBase
    {
        #region Constructors
        public DBParameters()
        {

        }
        #endregion
        #region Methods
        public void Add(DBParameter dbParameter)
        {
            List.Add(dbParameter);
        }
        public DBParameter Item(int index)
        {
            return (DBParameter)List[index];
        }
        #endregion
    }
}
