/*
 * Parses and rebuilds the RFU4 licence value, four comma-separated fields: a Y/N flag, a
 * hex-encoded IP key, a hex-encoded key, and a hex AES ciphertext. LoadRfu4Data splits the value,
 * LoadRfu4DataSub assigns the parts by position, and LoadRfu4DataSubP2 decodes the hex. The
 * decoded third field is stored in val4custGdprKy and is used as the key to decrypt the fourth
 * field into val3stjgdprKy. GetRfu4String reverses these steps to rebuild the same four-field
 * text.
 */
using System;

namespace RallaDor
{
    internal class ClsRfu4
    {
        //Local store
        private string sErr;

        private readonly string mdumy1gdprEnable;
        private readonly string mdumy2stjIpKy;
        private readonly string mdumy3stjgdprKy;
        private readonly string mdumy4custGdprKy;


        /// <summary>
        /// The same delimiter is used for parsing and building, so the two formats match.
        /// </summary>
        private readonly char mDelm = ',';

        public ClsRfu4()
        {
            val1gdprEnable = "";
            val2stjIpKy = "";
            val3stjgdprKy = "";
            val4custGdprKy = "";
            sErr = "";

            mdumy1gdprEnable = "";
            mdumy2stjIpKy = "";
            mdumy3stjgdprKy = "";
            mdumy4custGdprKy = "";


        }
        public string LastErr
        {
            get { return sErr; }
        }

        public string val1gdprEnable { set; get; }
        public string val2stjIpKy { set; get; }
        public string val3stjgdprKy { set; get; }
        public string val4custGdprKy { set; get; }



        private void ClearData()
        {
            val1gdprEnable = "";
            val2stjIpKy = "";
            val3stjgdprKy = "";
            val4custGdprKy = "";
        }
        public void LoadRfu4Data(string sRfu4Data)
        {
            sErr = "";
            string valgdprEnable = "N";
            string valstjIpKyHex = "";
            string valkyForgdprKyHex = "";
            string valgdprKyHex = "";

            try
            {
                // Clears the values first so nothing from an earlier load survives, even when the
                // input is empty.
                ClearData();
                if (!string.IsNullOrEmpty(sRfu4Data))
                {
                    string[] strAry = sRfu4Data.Split(mDelm);

                    if (strAry.Length > 0)
                    {
                        LoadRfu4DataSub(strAry,  ref valgdprEnable, ref valstjIpKyHex, ref valkyForgdprKyHex, ref valgdprKyHex);
                        LoadRfu4DataSubP2(valgdprEnable, valstjIpKyHex, valkyForgdprKyHex, valgdprKyHex);



                    }
                }

            }
            catch (Exception ex)
            {
                sErr = ex.Message.ToString();

            }
        }

        /// <summary>
        /// Only positions 0 to 3 are read. Extra parts are ignored and missing ones keep their
        /// defaults; for example "Y,4142" sets only the flag and the IP key hex.
        /// </summary>
        private void LoadRfu4DataSub(string[] parAry, ref string spara1gdprEnable, ref string spara2stjIpKyHex, ref string spara3kyForgdprKyHex, ref string spara4gdprKyHex)
        {

            string sdata;
            for (int i = 0; i < parAry.Length; i++)
            {
                sdata = parAry[i].ToString();
                switch (i)
                {

                    case 0:
                        
                        // Anything other than an exact "Y" becomes "N".
                        spara1gdprEnable = (sdata == "Y")? "Y": "N";
                        break;

                    case 1:

                        spara2stjIpKyHex = sdata;
                        break;
                    case 2:

                        spara3kyForgdprKyHex = sdata;
                        break;

                    case 3:
                        spara4gdprKyHex = sdata;
                        break;


                }

            }
        }
    

    private void LoadRfu4DataSubP2(string spara1gdprEnable, string spara2stjIpKyHex, string spara3kyForgdprKyHex, string spara4gdprKyHex)
        {
        val1gdprEnable = spara1gdprEnable;

        if (!String.IsNullOrEmpty(spara2stjIpKyHex))
        {
            // For example "4142" decodes to "AB".
            val2stjIpKy = VbUx.HexToAscii(spara2stjIpKyHex);
        }
        if (!String.IsNullOrEmpty(spara3kyForgdprKyHex))
        {
            val4custGdprKy = VbUx.HexToAscii(spara3kyForgdprKyHex);
        }

        // Decrypts only when both the decoded key and the ciphertext are present. On failure the
        // result is "", and the message goes to ClsEndn256.Lerr, not to sErr.
        if (!String.IsNullOrEmpty(val4custGdprKy) && !String.IsNullOrEmpty(spara4gdprKyHex))
        {
            val3stjgdprKy = ClsEndn256.AesDecrypt2AscStr(spara4gdprKyHex, val4custGdprKy);
        }

      

    }

        public string GetRfu4String()
        {
            sErr = "";
            string sretstr = "";
            string sLdata1gdprEnable = "";
            string sLdata2stjIpKyHex = "";
            string sLdata3kyForGdprkyHex = "";
            string sLdata4gdprKyHex = "";

         
           
                try
                {
                    // For example, flag "Y", IP key "AB" and no key value give "Y,4142,,".
                    sLdata1gdprEnable = (val1gdprEnable == "Y")? "Y": "N";
                if (!String.IsNullOrEmpty(val2stjIpKy))
                {
                    sLdata2stjIpKyHex = VbUx.ConvHex(val2stjIpKy);
                }
                if (!String.IsNullOrEmpty(val4custGdprKy))
                {
                    sLdata3kyForGdprkyHex = VbUx.ConvHex(val4custGdprKy);

                    // An empty val3stjgdprKy gives "" here, so the fourth field is written empty.
                    sLdata4gdprKyHex = ClsEndn256.AesEncrypt2HexStr(val3stjgdprKy, val4custGdprKy);
                }
           

            sretstr = sLdata1gdprEnable +
                          mDelm.ToString() + sLdata2stjIpKyHex +
                            mDelm.ToString() + sLdata3kyForGdprkyHex +
                            mDelm.ToString() + sLdata4gdprKyHex ;
                }
                catch (Exception ex)
                {
                    sErr = ex.Message.ToString();

                }


           
            return sretstr;
        }

        public string dumy1gdprEnable
        {
            get { return mdumy1gdprEnable; }
        }
        public string dumy2stjIpKy
        {
            get { return mdumy2stjIpKy; }
        }
        public string dumy3stjgdprKy
        {
            get { return mdumy3stjgdprKy; }
        }
        public string dumy4custGdprKy
        {
            get { return mdumy4custGdprKy; }
        }



    }



}
