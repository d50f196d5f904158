/*
 * Turns averaged sensor readings into display values. Each helper pairs a label, returned by
 * ToString, with SQL select text in query_text and a GetValue that reads its own columns from a
 * result row. The base class parses the one column named by record_val. Subclasses supply fixed
 * aggregate text and override GetValue to scale voltage, temperature, RF power, moisture and
 * salinity. The moisture and salinity helpers also read an N column that their own select text
 * does not produce, so the query built around query_text must supply it.
 */
using System;
using System.Data;

namespace GolfVision
{
    class DataDisplayHelper
    {
        public String name;
        public String query_text;
        public String record_val;
        public bool debug;

        public override String ToString()
        {
            return name;
        }
        /// <summary>
        /// Wraps the column in an average aliased back to its own name, so "Voltage" gives
        /// "AVG(Voltage) as Voltage" and GetValue reads the column "Voltage".
        /// </summary>
        public DataDisplayHelper(String Name, String Query, bool DB)
        {
            name = Name;
            record_val = Query;
            query_text = "AVG("+Query+") as "+Query;
            debug = DB;
        }

        /// <summary>
        /// Query is used verbatim as select text and expand is not read. record_val gets the same
        /// text, which matters only if GetValue is not overridden; every subclass here that calls
        /// this constructor overrides it.
        /// </summary>
        public DataDisplayHelper(String Name, String Query, bool DB, bool expand)
        {
            name = Name;
            record_val = Query;
            query_text = Query;
            debug = DB;
        }
        /// <summary>
        /// For select text whose result column is named differently, RV names the column that
        /// GetValue reads.
        /// </summary>
        public DataDisplayHelper(String Name, String Query, bool DB, String RV)
        {
            name = Name;
            record_val = RV;
            query_text = Query;
            debug = DB;
        }

        /// <summary>
        /// Parsing goes through ToString, so a DBNull value (empty string) or non-numeric text
        /// throws FormatException, and the parse follows the current culture.
        /// </summary>
        public virtual double GetValue(DataRow row)
        {
            return double.Parse(row[record_val].ToString());
        }
    }

    class VoltageDisplayHelper : DataDisplayHelper
    {
        public VoltageDisplayHelper()
            : base(
            "Battery Voltage",
            "Voltage", 
            true)
        {
            
        }

        /// <summary>
        /// The raw reading is scaled, and results above 5 get a second factor. Raw 4095 gives about
        /// 3.0 and is returned as is; raw 8190 gives about 6.0, then 6.0 × 0.41666… ≈ 2.5.
        /// </summary>
        public override double GetValue(DataRow row)
        {
            double dValue = 0;
            dValue = double.Parse(row["Voltage"].ToString());

            dValue *= .0007326007326007326;
            if (dValue > 5)
                dValue *= .4166666666666667;
            return dValue;
        }

    }

    class TemperatureDisplayHelper : DataDisplayHelper
    {
        public TemperatureDisplayHelper()
            : base(
            "Soil Temperature",
            "AVG(R1) as TR1",
            false,
            false)
        {

        }

        /// <summary>
        /// A linear map of the averaged reading, corrected above 50992, then multiplied by 9/5 with
        /// 32 added. For 52000: 52000 / -650 + 89.5 = 9.5, corrected to 9.5 × 1.678657 - 7.5 ≈
        /// 8.45, returned as ≈ 47.2.
        /// </summary>
        public override double GetValue(DataRow row)
        {
            double val = double.Parse(row["TR1"].ToString());
            double ret = val / -650 + 89.5;
            if (val > 50992)
            {
                ret *= 1.678657;
                ret -= 7.5;
            }

            return ret * 9 / 5 + 32;
        }

    }

    class RFPowerSettingDisplayHelper : DataDisplayHelper
    {
        public RFPowerSettingDisplayHelper()
            : base(
            "RF Power Setting",
            "AVG(last_drift) as LD1",
            true,
            false)
        {

        }

        /// <summary>
        /// Negative averages get 256 added: -1 becomes 255 and -10 becomes 246, while zero and
        /// positive values pass through unchanged.
        /// </summary>
        public override double GetValue(DataRow row)
        {
            double val = double.Parse(row["LD1"].ToString());
            if (val < 0)
                val += 256;
            return val;
        }

    }

    class MoistDisplayHelper : DataDisplayHelper
    {
        public MoistDisplayHelper()
            : base(
            "Soil Moisture",
            "AVG(R1) as MR1, AVG(R2) as MR2, AVG(R3) as MR3, AVG(R4) as MR4 ",
            false,
            false)
        {

        }

        /// <summary>
        /// Returns 0 when N is below 1000. Otherwise v2 to v4 are scaled by 8/60 × 1.5/4096 and
        /// turned into two differences over v4, each times 100000. The result is (step1 - 0.26 ×
        /// step2 - 11000) × 1.6 divided by 1000: for step1 20000 and step2 5000 this gives 7700 ×
        /// 1.6 = 12320, returned as 12.32.
        /// </summary>
        public override double GetValue(DataRow row)
        {
            if (double.Parse(row["N"].ToString()) < 1000)
                return 0;

            double v1 = double.Parse(row["MR1"].ToString());
            double v2 = (double.Parse(row["MR2"].ToString()) * 8) / 60 * 1.5 / 4096;
            double v3 = (double.Parse(row["MR3"].ToString()) * 8) / 60 * 1.5 / 4096;
            double v4 = (double.Parse(row["MR4"].ToString()) * 8) / 60 * 1.5 / 4096;
            double salinity, moisture;
            // If v4 is zero these are double divisions, so they yield infinity or NaN rather than
            // throwing.
            double step1 = (v4 - v3) / v4;
            double step2 = (v3 - v2) / v4;
            step1 *= 100000;
            step2 *= 100000;
            moisture = (step1 - 0.26 * step2 - 11000) * 1.6;
            double moist = moisture;
            if (moist < 10000)
                moist = 0;
            salinity = (((step2 / step1) * 2500)) - 750;
            double SC = Math.Pow(moist, .25) * .04;
            double scDenominator = 1;
            if (SC != 0)
            {
                if (SC >= 0)
                {
                    scDenominator = salinity / Math.Pow(moist, .25) * .04;
                }
            }
            salinity *= scDenominator;
            salinity += (v1 - 40000) / 50;
            return moisture / 1000;
        }

    }

    class JimSaltDisplayHelper : DataDisplayHelper
    {
        public JimSaltDisplayHelper()
            : base(
            "Soil Salinity-Pat",
            "AVG(R1) as JR1, AVG(R2) as JR2, AVG(R3) as JR3, AVG(R4) as JR4 ",
            false,
            false)
        {

        }
        /// <summary>
        /// Below an N of 1000 the value is 0; above 8000 the salt_8000 fit is used, otherwise
        /// salt_5000_upper. R4, R3 and R2 are passed as V1, V2 and V3, so V3, the only input in the
        /// denominator, is the JR2 average.
        /// </summary>
        public override double GetValue(DataRow row)
        {

            if (double.Parse(row["N"].ToString()) < 1000)
                return 0;

            double R1 = double.Parse(row["JR1"].ToString());
            double R2 = double.Parse(row["JR2"].ToString());
            double R3 = double.Parse(row["JR3"].ToString());
            double R4 = double.Parse(row["JR4"].ToString());
            if (double.Parse(row["N"].ToString()) > 8000)
                return salt_8000(R4, R3, R2);
            else
                return salt_5000_upper(R4, R3, R2);
        }
        /// <summary>
        /// A quadratic in all three inputs divided by V3² + f2·V3 + f3, then scaled by g. The fits
        /// below share this shape and differ only in their constants.
        /// </summary>
        private double salt_5000_upper(double V1, double V2, double V3)
        {
            double c1 = -1.0177;
            double c2 = 1.9306;
            double c3 = -0.067357;
            double d1 = -36589;
            double d2 = 15833;
            double d3 = 7389.8;
            double f1 = 1611500;
            double f2 = 59435;
            double f3 = 24859;
            double g = 6.9;

            double WR_SaltUScm = (c1 * V3 * V3 + c2 * V2 * V2 + c3 * V1 * V1 +
                                    d1 * V3 + d2 * V2 + d3 * V1 +
                                    f1) / (V3 * V3 + f2 * V3 + f3)
                                   ;
            double WR_Salt = g * WR_SaltUScm;
            return WR_Salt;
        }

        private double salt_5000_lower(double V1, double V2, double V3)
        {
            double c1 = -0.76574;
            double c2 = 1.3308;
            double c3 = -0.039017;
            double d1 = -5996.6;
            double d2 = -28939;
            double d3 = 25455;
            double f1 = -5238200;
            double f2 = 35187;
            double f3 = 29071;
            double g = 6.13;

            double WR_SaltUScm = (c1 * V3 * V3 + c2 * V2 * V2 + c3 * V1 * V1 +
                                    d1 * V3 + d2 * V2 + d3 * V1 +
                                    f1) / (V3 * V3 + f2 * V3 + f3)
                                   ;
            double WR_Salt = g * WR_SaltUScm;
            return WR_Salt;
        }
        private double salt_8000(double V1, double V2, double V3)
        {
            double c1 = -32.73;
            double c2 = 38.82;
            double c3 = -2.218;
            double d1 = -678000;
            double d2 = 692200;
            double d3 = -84900;
            double f1 = 46670000;
            double f2 = 1133000;
            double f3 = -8023000;
            double g = 8.36;

            double WR_SaltUScm = (c1 * V3 * V3 + c2 * V2 * V2 + c3 * V1 * V1 +
                                    d1 * V3 + d2 * V2 + d3 * V1 +
                                    f1) / (V3 * V3 + f2 * V3 + f3)
                                   ;
            double WR_Salt = g * WR_SaltUScm;
            return WR_Salt;
        }
    }

    class SaltDisplayHelper : DataDisplayHelper
    {
        public SaltDisplayHelper()
            : base(
            "Soil Salinity",
            "AVG(R1) as SR1, AVG(R2) as SR2, AVG(R3) as SR3, AVG(R4) as SR4 ",
            false,
            false)
        {

        }
        /// <summary>
        /// Uses the same early return and preprocessing as the moisture helper but returns
        /// salinity. Salinity starts as step2/step1 × 2500 - 750 and is multiplied by 1/SC, where
        /// SC = moisture^0.25 × 0.04. It is then shifted by (v1 - 40000)/50 and divided by 1000.
        /// </summary>
        public override double GetValue(DataRow row)
        {
            
            if (double.Parse(row["N"].ToString()) < 1000)
                return 0;

            double v1 = double.Parse(row["SR1"].ToString());
            double v2 = (double.Parse(row["SR2"].ToString()) * 8) / 60 * 1.5 / 4096;
            double v3 = (double.Parse(row["SR3"].ToString()) * 8) / 60 * 1.5 / 4096;
            double v4 = (double.Parse(row["SR4"].ToString()) * 8) / 60 * 1.5 / 4096;
            double salinity, moisture;
            double step1 = (v4 - v3) / v4;
            double step2 = (v3 - v2) / v4;
            step1 *= 100000;
            step2 *= 100000;
            moisture = (step1 - 0.26 * step2 - 11000) * 1.6;
            double moist = moisture;
            // Moisture below 10000 is zeroed, which makes SC 0 so the factor stays 1. At exactly
            // 10000, the fourth root is 10, giving SC = 0.4 and a factor of 2.5.
            if (moist < 10000)
                moist = 0;
            salinity = (((step2 / step1) * 2500)) - 750;
            double SC = Math.Pow(moist, .25) * .04;
            double scDenominator = 1;
            if (SC != 0)
            {
                if (SC >= 0)
                {
                    scDenominator = 1 / SC;
                }
            }
            salinity *= scDenominator;
            salinity += (v1 - 40000) / 50;
            return salinity / 1000;
        }

    }
}
