/*
 * Builds fixed sample data for the window: three rows, two statuses and sub-status lists keyed by
 * status id, which the converter looks up by a row's status.
 */
using System.Collections.Generic;

namespace XamDataGridTesting
{
    public class ViewModel
    {
        public List<RowDataModel> RowList { get; set; }

        public List<SelectionModel> StatusList { get; set; }

        public Dictionary<int, List<SelectionModel>> SubStatusDictionary { get; set; }
        
        public ViewModel()
        {
            RowList = new List<RowDataModel>();
            // Status_Id is set before SubStatus_Id in each initializer; in the reverse order the
            // status setter would reset the sub-status to null.
            RowList.Add(new RowDataModel { Id = 1, Name = "Alex", Status_Id = 1, SubStatus_Id = 1 });
            RowList.Add(new RowDataModel { Id = 2, Name = "Jack", Status_Id = 2, SubStatus_Id = 2 });
            RowList.Add(new RowDataModel { Id = 3, Name = "Jill", Status_Id = 1, SubStatus_Id = 1 });

            StatusList = new List<SelectionModel>();
            StatusList.Add(new SelectionModel { Id = 1, Name = "Active" });
            StatusList.Add(new SelectionModel { Id = 2, Name = "Inactive" });

            SubStatusDictionary = new Dictionary<int, List<SelectionModel>>();
            var SubStatusListActive = new List<SelectionModel>();
            SubStatusListActive.Add(new SelectionModel { Id = 1, Name = "Full Time" });
            SubStatusListActive.Add(new SelectionModel { Id = 2, Name = "Part Time" });

            var SubStatusListInactive = new List<SelectionModel>();
            // Sub-status ids restart at 1 in each list, so an id identifies an entry only together
            // with its status.
            SubStatusListInactive.Add(new SelectionModel { Id = 1, Name = "Left the company" });
            SubStatusListInactive.Add(new SelectionModel { Id = 2, Name = "Made redunant" });
            SubStatusListInactive.Add(new SelectionModel { Id = 3, Name = "SSP" });

            // The keys match StatusList ids 1 and 2, and a status without a key would get null
            // from the converter.
            SubStatusDictionary.Add(1, SubStatusListActive);
            SubStatusDictionary.Add(2, SubStatusListInactive);
        }
    }
}
