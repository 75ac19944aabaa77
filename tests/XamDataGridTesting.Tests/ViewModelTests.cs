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
        [Fact]
        public void ChangedStatusClearsSubStatusAndSaysBothChanged()
        {
            var row = new RowDataModel { Status_Id = 1, SubStatus_Id = 2 };
            var changed = new List<string>();
            row.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            row.Status_Id = 2;

            Assert.Null(row.SubStatus_Id);
            Assert.Equal(new[] { "Status_Id", "SubStatus_Id" }, changed);
        }

        [Fact]
        public void SameStatusKeepsSubStatus()
        {
            var row = new RowDataModel { Status_Id = 1, SubStatus_Id = 2 };
            var changed = new List<string>();
            row.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            row.Status_Id = 1;

            Assert.Equal(2, row.SubStatus_Id);
            Assert.Empty(changed);
        }
    }
}
