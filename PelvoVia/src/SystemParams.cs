/*
 * Wraps a string dictionary of system parameters, indexed by SystemParamsType.
 */
using System.Collections.Generic;

namespace PelvoVia
{
    public class SystemParams: DataAccessObject
    {
        public IDictionary<string, string> _parameters;
        public IDictionary<string, string> Parameters {
            set {
                _parameters = value;
            }
        }

        public string this[SystemParamsType type]
        {
            // The key is type.ToString(), the enum member's name; until Parameters is assigned,
            // _parameters is null and any access throws.
            get { return _parameters[type.ToString()]; }
            set { _parameters[type.ToString()] = value; }
        }
    }
    
}
