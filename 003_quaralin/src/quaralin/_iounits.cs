/*
 * Holds public float multipliers for turning metric quantities into display units, with one field
 * per quantity. Metric sets each factor to 1 so values pass through unchanged, and Imperial loads
 * the metric-to-imperial factors. The constructor sets nothing, so every field stays 0 until one
 * of these two methods is called. Calling either method again overwrites the whole set, which lets
 * a caller switch unit systems at run time.
 */
namespace quaralin
{
    public class _iounits
    {
        public float mmToin;
        public float kgTolb;
        public float kwToHp;
        public float mToft;
        public float mToin;
        public float msTofpm;
        public float NTolbf;
        public float N_mTolbf_in;
        public float N_mTolbf_ft;
        public float kg_m3Tolbf_ft3;
        public float kg_m2Tolbf_ft2;
        public float kgmm2Tolbsin2;
        public float NmTolbfFt;
        public float N_mmTolb_in;
        public float NmmTolbin;
        public float kN_mTolb_in;
        public float N_mTolb_ft;
        public float mTPHTosTPH;
        public float steelCordRating_To_PIW;//Newtons per mm
        public float fabricCordRating_To_PIW;//N_mm to PIW
        public float beltRating;
        public float tensionNToPIW;
        public float tensionkNToPIW;
        public float kg_mTolbs_ft;
        public float kgm2Tolbfft2;
        public float tonToton;
        /// <summary>
        /// Temperature needs two fields, an offset and a scale, because Celsius to Fahrenheit is
        /// not a pure multiplication.
        /// </summary>
        public float CelciusToFarenheight1;
        public float CelciusToFarenheight2;
        public float MPaToksi;
        public float MPaTopsi;
        public float PaTopsi;
        public float Nmm2Topsi;
        public float m3Toft3;
        public float m2Toft2;
        public float cm4Toin4;
        public float kWsToHPs;
        public float min_inPerin;

        /// <summary>
        /// Every factor is 0 after construction, so a value multiplied by any field comes out as 0
        /// until Metric or Imperial runs.
        /// </summary>
        public _iounits()
        {
        }

        /// <summary>
        /// Identity settings: multiplying by 1 returns the metric value unchanged.
        /// </summary>
        public void Metric()
        {
            mmToin = 1;
            kgTolb = 1;
            kwToHp = 1;
            mToft = 1;
            mToin = 1;
            msTofpm = 1;
            NTolbf = 1;
            N_mTolbf_in = 1;
            N_mTolbf_ft = 1;
            kg_m3Tolbf_ft3 = 1;
            kg_m2Tolbf_ft2 = 1;
            kgmm2Tolbsin2 = 1;
            NmTolbfFt = 1;
            N_mmTolb_in = 1;
            NmmTolbin = 1;
            kN_mTolb_in = 1;
            N_mTolb_ft = 1;
            mTPHTosTPH = 1;
            steelCordRating_To_PIW = 1;
            fabricCordRating_To_PIW = 1;
            beltRating = 1;
            tensionNToPIW = 1;
            tensionkNToPIW = 1;
            kg_mTolbs_ft = 1;
            kgm2Tolbfft2 = 1;
            tonToton = 1;

            // An offset of 0 and a scale of 1 leave a Celsius temperature as it is.
            CelciusToFarenheight1 = 0;
            CelciusToFarenheight2 = 1;

            MPaToksi = 1;
            MPaTopsi = 1;
            PaTopsi = 1;
            Nmm2Topsi = 1;

            m3Toft3 = 1;
            m2Toft2 = 1;
            cm4Toin4 = 1;
            kWsToHPs = 1;
            min_inPerin = 1;
            
        }

        /// <summary>
        /// The factors are single-precision floats, so converted values carry only about seven
        /// significant digits.
        /// </summary>
        public void Imperial()
        {
            mmToin = 0.0393700f;
            kgTolb = 2.20462f; 
            kwToHp = 1.34102f; 
            mToft = 3.28084f;
            mToin = 39.37077f; 
            // This is the feet-per-metre factor times 60 seconds, so 1 m/s gives 3.28084 × 60 ≈
            // 196.85 ft/min.
            msTofpm = 196.8504f; 
            NTolbf = 0.22481f;
            N_mTolbf_in = 0.08851f;
            N_mTolbf_ft = 0.737562f; 
            kg_m3Tolbf_ft3 = 0.062428f; 
            kg_m2Tolbf_ft2 = 0.204817f;
            kgmm2Tolbsin2 = 3417.629f; 
            NmTolbfFt = 0.737562f;
            N_mmTolb_in = 110.0f;
            NmmTolbin = 0.00885075f;
            kN_mTolb_in = 8.85075f;
            N_mTolb_ft = 0.737562f;
            mTPHTosTPH = 1.102311f;
            steelCordRating_To_PIW = 0.005712278f; //Newtons per mm
            fabricCordRating_To_PIW = 0.005712278f; //N_mm to PIW
            beltRating = 0.005712278f; 
            tensionNToPIW = 0.22481f;
            // This is 1000 times tensionNToPIW because it takes kilonewtons rather than newtons.
            tensionkNToPIW = 224.81f;
            kg_mTolbs_ft = 0.672f;
            kgm2Tolbfft2 = 0.2048161f;
            tonToton = 1.102311f;

            MPaToksi = 0.145037737f;
            // MPaTopsi is 1000 times MPaToksi, and PaTopsi is this value divided by one million.
            MPaTopsi = 145.037737f;
            PaTopsi = 0.000145037737f;
            Nmm2Topsi = 145.037737f;

            // These follow F = C × 1.8 + 32, so 100 °C gives 100 × 1.8 + 32 = 212 °F.
            CelciusToFarenheight1 = 32;
            CelciusToFarenheight2 = 1.8f;

            m3Toft3 = 35.3147f;
            m2Toft2 = 10.7639f;
            cm4Toin4 = 0.024025f;

            kWsToHPs = 1.34102f;
            min_inPerin = .0166667f;
        }
    }
}
