using System;
using Xunit;

namespace PELTELOR.ElreVia.DeviceScan.Tests
{
    public class RetiredTypesTest
    {
        /// <summary>
        /// the retired types must stay obsolete with error set, so that any use of them fails to build
        /// </summary>
        [Theory]
        [InlineData("DeviceScanAdditionalParams")]
        [InlineData("IDeviceScanFactory")]
        [InlineData("IScanGateway")]
        [InlineData("ScannedDeviceItem")]
        public void RetiredTypeIsObsoleteWithError(string stTypeName)
        {
            Type retiredType = typeof(ScannerDeviceItem).Assembly.GetType("PELTELOR.ElreVia.DeviceScan." + stTypeName, true);
            ObsoleteAttribute obsolete = (ObsoleteAttribute)Attribute.GetCustomAttribute(retiredType, typeof(ObsoleteAttribute));
            Assert.NotNull(obsolete);
            Assert.True(obsolete.IsError);
        }
    }
}
