using System;
using DataModel.DataTransferObject.Common;
using Xunit;

namespace DataModel.Tests
{
    public class BaseDtoValidationTests
    {
        [Fact]
        public void ValidDtoHasNoErrorsAndTooLongFieldIsReported()
        {
            var valid = new AddressDto { City = "Springfield", Zip = "12345" };
            Assert.Empty(valid.Validate(DateTime.Today));

            // 256 characters is one over the 255 limit. The date argument of Validate may be null.
            var invalid = new AddressDto { City = new string('x', 256), Zip = "12345" };
            var error = Assert.Single(invalid.Validate(null));
            Assert.Equal("City", error.FieldName);
            Assert.Equal(1001, error.Id);
            Assert.Equal("cannot exceed 255 characters", error.Text);
        }
    }
}
