/*
 * Pairs a parameter name with a boxed value. An instance made by the parameterless constructor has
 * the name "" and the value null.
 */
namespace Bralerio.Shared.Report
{
    /// <summary>
    /// One query parameter: its name and the value passed for it.
    /// </summary>
    public class DBParameter
    {
        #region Variable Declaration
        string parameterName = "";
        object value;
        #endregion

        #region Constructors
        public DBParameter()
        {

        }
        public DBParameter(string parameterName, object value)
        {
            this.parameterName = parameterName;
            // The constructor parameter hides the field of the same name, so the field must be
            // written through this.
            this.value = value;
        }
        #endregion

        #region Properties
        public string ParameterName
        {
            get
            {
                return parameterName;
            }
            set
            {
                parameterName = value;
            }
        }

        public object Value
        {
            get
            {
                return value;
            }
            set
            {
                // Inside a setter, value is the incoming argument, so the field has to be reached
                // through this. The getter has no such parameter, so its bare value is the field.
                this.value = value;
            }
        }
        #endregion
    }
}
