/*
 * Maps keyboard shortcuts to application actions. A static constructor fills one shared Hashtable,
 * keyed by AcceleratorKey wrappers around Keys values, with Accelerators entries, so several keys
 * can trigger the same action, as F10 and Escape both do for Exit.
 */
using System.Collections;
using System.Data.SqlTypes;
using System.Windows.Forms;

namespace lanroVio
{
    public static class Parametry
    {
        public static Hashtable accelHash { get; set; }

        /// <summary>
        /// Runs once, before the first use of accelHash, so the table is filled before any lookup.
        /// </summary>
        static Parametry()
        {
            // Modifiers are OR-ed into the key code, so F2 and F2|Alt are different Keys values
            // and map separately to Insert and InsertDict. The initializer calls Add, which throws
            // if two entries compare as equal keys.
            accelHash = new Hashtable
                {
                     { new AcceleratorKey( Keys.F10 ) , Accelerators.Exit  },
                     { new AcceleratorKey( Keys.Escape ) , Accelerators.Exit  },
                     { new AcceleratorKey( Keys.Z |  Keys.Alt ) , Accelerators.Save  },
                     { new AcceleratorKey( Keys.F1 ) , Accelerators.Help  },           

                     { new AcceleratorKey( Keys.F2 ) , Accelerators.Insert  },
                     { new AcceleratorKey( Keys.F3 ) , Accelerators.Edit  },
                     { new AcceleratorKey( Keys.F4 ) , Accelerators.Cancel  },
                     { new AcceleratorKey( Keys.F5 ) , Accelerators.Print  },
                     { new AcceleratorKey( Keys.F6 ) , Accelerators.Refresh  },
                    
                     { new AcceleratorKey( Keys.F8 ) , Accelerators.Delete  },
                     { new AcceleratorKey( Keys.F |  Keys.Alt ) , Accelerators.Filter  },
                     { new AcceleratorKey( Keys.S |  Keys.Alt ) , Accelerators.Search  },                     
                     { new AcceleratorKey( Keys.F2 | Keys.Alt) , Accelerators.InsertDict  },
                     { new AcceleratorKey( Keys.H | Keys.Control | Keys.Alt) , Accelerators.SpecialFunct}

                };

        }
    }


}
