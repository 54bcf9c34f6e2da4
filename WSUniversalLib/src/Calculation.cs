/*
 * Computes a quantity from a count, a rectangle's area and coefficients chosen by material and
 * product type, returning -1 for an unknown type.
 */
using System;

namespace WSUniversalLib
{
    public class Calculation
    {
        public static int GetQuantityForProduct(int productType, int materialType, int count, float width, float length)
        {
            float area = (width * length);
            float coefficient = 0;

            // Non-positive sizes throw before either type is checked.
            if (count <= 0 || width <= 0 || length <= 0) { throw new Exception(); }

            if (materialType == 1)
            {
                coefficient = 0.003f;
            }
            else if (materialType == 2)
            {
                coefficient = 0.0012f;
            }
            else
            {
                return -1;
            }

            double typeCoefficient = 1;

            switch (productType)
            {
                case 1:
                    typeCoefficient = 1.1f;
                    break;
                case 2:
                    typeCoefficient = 2.5f;
                    break;
                case 3:
                    typeCoefficient = 8.43f;
                    break;
                default:
                    return -1;

            }

            // Dividing by one minus the material coefficient raises the amount: count 10, 2 by 3,
            // material 1, product 1 gives 10*6*1.1/0.997 ≈ 66.2.
            double result = (count * area * typeCoefficient / (1f - coefficient));

            // The cast truncates, so 66.2 becomes 66.
            return (int)result;
        }
    }
}
