/*
 * Units of measure numbered 1 to 13 without gaps; zero matches no member. The numbers only
 * identify: BARRELS (3) and MILLION_BARRELS (7) are separate members, and no conversion factor is
 * encoded.
 */
namespace galrotor.order.enums
{
    public enum UnitOfMeasure
        {
            UNIT_OF_MEASURE_MEGAWATT_HOURS = 1,
            UNIT_OF_MEASURE_ONE_MILLION_BTU = 2,
            UNIT_OF_MEASURE_BARRELS = 3,
            UNIT_OF_MEASURE_GALLONS = 4,
            UNIT_OF_MEASURE_METRIC_TONS = 5,
            UNIT_OF_MEASURE_TONS = 6,
            UNIT_OF_MEASURE_MILLION_BARRELS = 7,
            UNIT_OF_MEASURE_POUNDS = 8,
            UNIT_OF_MEASURE_TROY_OUNCES = 9,
            UNIT_OF_MEASURE_US_DOLLARS = 10,
            UNIT_OF_MEASURE_BILLION_CUBIC_FEET = 11,
            UNIT_OF_MEASURE_BUSHELS = 12,
            UNIT_OF_MEASURE_ALLOWANCES = 13
        }
    
}
