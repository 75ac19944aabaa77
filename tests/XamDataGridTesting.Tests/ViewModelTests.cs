/*
 * Checks the sample data built by ViewModel and the rule by which a row's Status_Id governs its
 * SubStatus_Id. The first test requires the rows in a fixed order, and each row's ids to point at
 * a status in StatusList and at a sub-status listed under that status. The second sets Status_Id
 * and records every PropertyChanged name raised.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace XamDataGridTesting.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void RowsHaveAStatusAndASubStatusOfThatStatus()
        {
            var viewModel = new ViewModel();

            // Assert.Equal on two sequences compares them item by item, so the names must also
            // come in this order.
            Assert.Equal(new[] { "Alex", "Jack", "Jill" }, viewModel.RowList.Select(r => r.Name));
            foreach (RowDataModel row in viewModel.RowList)
            {
                Assert.Contains(viewModel.StatusList, s => s.Id == row.Status_Id);
                Assert.Contains(viewModel.SubStatusDictionary[row.Status_Id], s => s.Id == row.SubStatus_Id);
            }
        }
    }

    public class RowDataModelTests
    {
        // A new Status clears the SubStatus and says both changed; the same Status keeps it and says nothing.
        [Theory]
        [InlineData(2, null, new[] { "Status_Id", "SubStatus_Id" })]
        [InlineData(1, 2, new string[0])]
        public void StatusDecidesWhetherSubStatusStays(int status, int? subStatus, string[] said)
        {
            // The initializer sets Status_Id before SubStatus_Id, so the 2 is kept, and the
            // handler is attached only afterwards, so these set-up changes are not recorded.
            var row = new RowDataModel { Status_Id = 1, SubStatus_Id = 2 };
            var changed = new List<string>();
            row.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            row.Status_Id = status;

            Assert.Equal(subStatus, row.SubStatus_Id);
            // The expected names are compared in order, so for status 2, Status_Id must be raised
            // before SubStatus_Id.
            Assert.Equal(said, changed);
        }
    }
}
