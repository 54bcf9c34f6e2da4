/*
 * Tests WSUniversalLib.Calculation.GetQuantityForProduct with MSTest by calling it with literal
 * arguments and checking the result. The tests expect -1 for product type 5 or material type 3.
 * They expect an Exception when the third, fourth or fifth argument is zero, and fixed quantities
 * for the known combinations. No test shares state with another, so they can run in any order.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;

namespace UnitTestProject1
{
    [TestClass]
    public class UnitTest1
    {
        [TestMethod]
        public void GetQuantityForProduct_AreEqual_CheckData()
        {
            // The expected quantity is fixed for product type 3, material type 1 and arguments 15,
            // 20, 45, so any change to the calculation for these inputs must update it.
            Assert.AreEqual(WSUniversalLib.Calculation.GetQuantityForProduct(3, 1, 15, 20, 45), 114147);

        }

        [TestMethod]
        public void GetQuantityForProduct_CheckError_IsTrue()
        {
            bool result = true;

            // -1 is the error result, so result stays true only when product type 3 is accepted.
            if (WSUniversalLib.Calculation.GetQuantityForProduct(3, 1, 15, 20, 45) == -1)
            {
                result = false;
            }

            Assert.IsTrue(result);
        }

        [TestMethod]
        public void GetQuantityForProduct_CheckError_IsFalse()
        {
            bool result = true;

            // Product type 5 is expected to be rejected with -1, which sets result to false for
            // the IsFalse check.
            if (WSUniversalLib.Calculation.GetQuantityForProduct(5, 1, 15, 20, 45) == -1)
            {
                result = false;
            }

            Assert.IsFalse(result);

        }

        [TestMethod]
        public void GetQuantityForProduct_CheckData_IsNotNull()
        {
            Assert.IsNotNull(WSUniversalLib.Calculation.GetQuantityForProduct(3, 1, 15, 20, 45));
        }

        [TestMethod]
        public void GetQuantityForProduct_CheckData_ReturnTypeIsInt()
        {
            Assert.IsInstanceOfType(WSUniversalLib.Calculation.GetQuantityForProduct(3, 1, 15, 20, 45), typeof(int));
        }

        [TestMethod]
        public void GetQuantityForProduct_CheckData_ReturnTypeIsNotInt()
        {
            Assert.IsNotInstanceOfType(WSUniversalLib.Calculation.GetQuantityForProduct(3, 1, 15, 20, 45), typeof(double));
        }

        [TestMethod]
        public void GetQuantityForProduct_AreEqualNotEqual()
        {
            Assert.AreNotEqual(WSUniversalLib.Calculation.GetQuantityForProduct(3, 1, 15, 20, 45), 777);
        }

        [TestMethod]
        public void GetQuantityForProduct_CheckData_InvalidProdType()
        {

            Assert.AreEqual(WSUniversalLib.Calculation.GetQuantityForProduct(5, 1, 15, 20, 45), -1);
        }

        [TestMethod]
        public void GetQuantityForProduct_ThrowException_InvalidCount()
        {
            // ThrowsException matches the exact type, so a zero third argument must throw
            // System.Exception itself, not a subclass such as ArgumentException.
            Assert.ThrowsException<Exception>(() => WSUniversalLib.Calculation.GetQuantityForProduct(3, 1, 0, 20, 45));


        }

        [TestMethod]
        public void GetQuantityForProduct_ThrowException_InvalidWidth()
        {
            // The same exact-type rule applies to a zero fourth argument.
            Assert.ThrowsException<Exception>(() => WSUniversalLib.Calculation.GetQuantityForProduct(3, 1, 15, 0, 45));


        }

        [TestMethod]
        public void GetQuantityForProduct_ThrowException_InvalidLength()
        {
            // The same exact-type rule applies to a zero fifth argument.
            Assert.ThrowsException<Exception>(() => WSUniversalLib.Calculation.GetQuantityForProduct(3, 1, 15, 20, 0));


        }

        [TestMethod]
        public void GetQuantityForProduct_CheckData_MaterialType()
        {
            // Material type 2 loses 0.0012 to defects; with material type 1's 0.003 these would
            // give 11033 and 2507. An unknown material type must yield -1.
            Assert.AreEqual(WSUniversalLib.Calculation.GetQuantityForProduct(1, 2, 1, 100, 100), 11013);
            Assert.AreEqual(WSUniversalLib.Calculation.GetQuantityForProduct(2, 2, 10, 10, 10), 2503);
            // Material type 3 must yield -1 even with a non-integral fourth argument of 1.5f.
            Assert.AreEqual(WSUniversalLib.Calculation.GetQuantityForProduct(1, 3, 2, 1.5f, 2), -1);
        }
    }
}
