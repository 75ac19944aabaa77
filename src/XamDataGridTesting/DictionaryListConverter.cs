/*
 * Multi-binding converter that finds a sub-status dictionary and an integer status id among the
 * bound values. It returns the list stored under that id, or null when the dictionary or key is
 * missing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;

namespace XamDataGridTesting
{
    public class DictionaryListConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int iStatusId = 0;
            object oRet = null;
            Dictionary<int, List<SelectionModel>> oSubStatuses = null;


            // Values are matched by type, not position, and a later value of the same type
            // replaces an earlier one; with no int present the id stays 0.
            foreach(object o in values)
            {
                if(o is Dictionary<int, List<SelectionModel>>)
                {
                    oSubStatuses = o as Dictionary<int,List<SelectionModel>>;
                }
                else if(o is int)
                {
                    iStatusId = (int)o;
                }
            }

            // For example, id 2 with keys 1 and 2 returns the second list, while id 5 returns
            // null.
            if(oSubStatuses != null && oSubStatuses.ContainsKey(iStatusId))
            {
                oRet = oSubStatuses[iStatusId];
            }

            return oRet;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
