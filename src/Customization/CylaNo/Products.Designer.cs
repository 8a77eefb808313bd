using System;
using System.Data;
using Public;
using Public.DBManagement;

namespace Customization.CylaNo
{
    partial class Products
    {
        private void getCodesOnLoadAFBKharid()
        {
            var firstTime = new DataTable();
            firstTime = MainAction.PublicSelect("select * from firstTime where fpCode = " + PublicVars.fpCode.ToString());
            if (firstTime.Rows.Count < 1)
                return;
            txtkol12.Tag = firstTime.Rows[0]["afbkharidCodingKol"].ToString();
            txtMoeen12.Tag = firstTime.Rows[0]["afbkharidCodingMoeen"].ToString();
            txtTafsili1_12.Tag = firstTime.Rows[0]["afbkharidCodingTafsili1"].ToString();
            txtTafsili2_12.Tag = firstTime.Rows[0]["afbkharidCodingTafsili2"].ToString();
            txtTafsili3_12.Tag = firstTime.Rows[0]["afbkharidCodingTafsili3"].ToString();
            txtTafsili4_12.Tag = firstTime.Rows[0]["afbkharidCodingTafsili4"].ToString();

            if (firstTime.Rows[0]["afbkharidCodingKol"].ToString() == "0")
                txtkol12.Text = "0";
            else
                txtkol12.Text = Class1.GetKolCode(Convert.ToInt64(firstTime.Rows[0]["afbkharidCodingKol"]), PublicVars.fpCode);
            if (firstTime.Rows[0]["afbkharidCodingMoeen"].ToString() == "0")
                txtMoeen12.Text = "0";
            else
                txtMoeen12.Text = Class1.GetMoeenCode(Convert.ToInt64(firstTime.Rows[0]["afbkharidCodingMoeen"]), PublicVars.fpCode);
            if (firstTime.Rows[0]["afbkharidCodingTafsili1"].ToString() == "0")
                txtTafsili1_12.Text = "0";
            else
                txtTafsili1_12.Text = Class1.GetTafsili1Code(Convert.ToInt64(firstTime.Rows[0]["afbkharidCodingTafsili1"]), PublicVars.fpCode);
            if (firstTime.Rows[0]["afbkharidCodingTafsili2"].ToString() == "0")
                txtTafsili2_12.Text = "0";
            else
                txtTafsili2_12.Text = Class1.GetTafsili2Code(Convert.ToInt64(firstTime.Rows[0]["afbkharidCodingTafsili2"]), PublicVars.fpCode);
            if (firstTime.Rows[0]["afbkharidCodingTafsili3"].ToString() == "0")
                txtTafsili3_12.Text = "0";
            else
                txtTafsili3_12.Text = Class1.GetTafsili3Code(Convert.ToInt64(firstTime.Rows[0]["afbkharidCodingTafsili3"]), PublicVars.fpCode);
            if (firstTime.Rows[0]["afbkharidCodingTafsili4"].ToString() == "0")
                txtTafsili4_12.Text = "0";
            else
                txtTafsili4_12.Text = Class1.GetTafsili4Code(Convert.ToInt64(firstTime.Rows[0]["afbkharidCodingTafsili4"]), PublicVars.fpCode);
        }
        private void getCodesOnLoadTForoosh()
        {
            var firstTime = new DataTable();
            firstTime = MainAction.PublicSelect("select * from firstTime where fpCode = " + PublicVars.fpCode.ToString());
            if (firstTime.Rows.Count < 1)
                return;
            txtkol5.Tag = firstTime.Rows[0]["tforooshCodingKol"].ToString();
            txtMoeen5.Tag = firstTime.Rows[0]["tforooshCodingMoeen"].ToString();
            txtTafsili1_5.Tag = firstTime.Rows[0]["tforooshCodingTafsili1"].ToString();
            txtTafsili2_5.Tag = firstTime.Rows[0]["tforooshCodingTafsili2"].ToString();
            txtTafsili3_5.Tag = firstTime.Rows[0]["tforooshCodingTafsili3"].ToString();
            txtTafsili4_5.Tag = firstTime.Rows[0]["tforooshCodingTafsili4"].ToString();

            if (firstTime.Rows[0]["tforooshCodingKol"].ToString() == "0")
                txtkol5.Text = "0";
            else
                txtkol5.Text = Class1.GetKolCode(Convert.ToInt64(firstTime.Rows[0]["tforooshCodingKol"]), PublicVars.fpCode);
            if (firstTime.Rows[0]["tforooshCodingMoeen"].ToString() == "0")
                txtMoeen5.Text = "0";
            else
                txtMoeen5.Text = Class1.GetMoeenCode(Convert.ToInt64(firstTime.Rows[0]["tforooshCodingMoeen"]), PublicVars.fpCode);
            if (firstTime.Rows[0]["tforooshCodingTafsili1"].ToString() == "0")
                txtTafsili1_5.Text = "0";
            else
                txtTafsili1_5.Text = Class1.GetTafsili1Code(Convert.ToInt64(firstTime.Rows[0]["tforooshCodingTafsili1"]), PublicVars.fpCode);
            if (firstTime.Rows[0]["tforooshCodingTafsili2"].ToString() == "0")
                txtTafsili2_5.Text = "0";
            else
                txtTafsili2_5.Text = Class1.GetTafsili2Code(Convert.ToInt64(firstTime.Rows[0]["tforooshCodingTafsili2"]), PublicVars.fpCode);
            if (firstTime.Rows[0]["tforooshCodingTafsili3"].ToString() == "0")
                txtTafsili3_5.Text = "0";
            else
                txtTafsili3_5.Text = Class1.GetTafsili3Code(Convert.ToInt64(firstTime.Rows[0]["tforooshCodingTafsili3"]), PublicVars.fpCode);
            if (firstTime.Rows[0]["tforooshCodingTafsili4"].ToString() == "0")
                txtTafsili4_5.Text = "0";
            else
                txtTafsili4_5.Text = Class1.GetTafsili4Code(Convert.ToInt64(firstTime.Rows[0]["tforooshCodingTafsili4"]), PublicVars.fpCode);
        }
        private void getCodesOnLoadBForoosh()
        {
            var firstTime = new DataTable();
            firstTime = MainAction.PublicSelect("select * from firstTime where fpCode = " + PublicVars.fpCode.ToString());
            if (firstTime.Rows.Count < 1)
                return;
            txtkol2.Tag = firstTime.Rows[0]["bforooshCodingKol"].ToString();
            txtMoeen2.Tag = firstTime.Rows[0]["bforooshCodingMoeen"].ToString();
            txtTafsili1_2.Tag = firstTime.Rows[0]["bforooshCodingTafsili1"].ToString();
            txtTafsili2_2.Tag = firstTime.Rows[0]["bforooshCodingTafsili2"].ToString();
            txtTafsili3_2.Tag = firstTime.Rows[0]["bforooshCodingTafsili3"].ToString();
            txtTafsili4_2.Tag = firstTime.Rows[0]["bforooshCodingTafsili4"].ToString();
            try
            {
                if (firstTime.Rows[0]["bforooshCodingKol"].ToString() == "0")
                    txtkol2.Text = "0";
                else
                    txtkol2.Text = Class1.GetKolCode(Convert.ToInt64(firstTime.Rows[0]["bforooshCodingKol"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["bforooshCodingMoeen"].ToString() == "0")
                    txtMoeen2.Text = "0";
                else
                    txtMoeen2.Text = Class1.GetMoeenCode(Convert.ToInt64(firstTime.Rows[0]["bforooshCodingMoeen"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["bforooshCodingTafsili1"].ToString() == "0")
                    txtTafsili1_2.Text = "0";
                else
                    txtTafsili1_2.Text = Class1.GetTafsili1Code(Convert.ToInt64(firstTime.Rows[0]["bforooshCodingTafsili1"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["bforooshCodingTafsili2"].ToString() == "0")
                    txtTafsili2_2.Text = "0";
                else
                    txtTafsili2_2.Text = Class1.GetTafsili2Code(Convert.ToInt64(firstTime.Rows[0]["bforooshCodingTafsili2"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["bforooshCodingTafsili3"].ToString() == "0")
                    txtTafsili3_2.Text = "0";
                else
                    txtTafsili3_2.Text = Class1.GetTafsili3Code(Convert.ToInt64(firstTime.Rows[0]["bforooshCodingTafsili3"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["bforooshCodingTafsili4"].ToString() == "0")
                    txtTafsili4_2.Text = "0";
                else
                    txtTafsili4_2.Text = Class1.GetTafsili4Code(Convert.ToInt64(firstTime.Rows[0]["bforooshCodingTafsili4"]), PublicVars.fpCode);
            }
            catch
            {
                txtkol2.Text = string.Empty;
                txtMoeen2.Text = string.Empty;
                txtTafsili1_2.Text = string.Empty;
                txtTafsili2_2.Text = string.Empty;
                txtTafsili3_2.Text = string.Empty;
                txtTafsili4_2.Text = string.Empty;
            }
        }
        private void getCodesOnLoadTBForoosh()
        {
            var firstTime = new DataTable();
            firstTime = MainAction.PublicSelect("select * from firstTime where fpCode = " + PublicVars.fpCode.ToString());
            if (firstTime.Rows.Count < 1)
                return;
            txtkol6.Tag = firstTime.Rows[0]["tbforooshCodingKol"].ToString();
            txtMoeen6.Tag = firstTime.Rows[0]["tbforooshCodingMoeen"].ToString();
            txtTafsili1_6.Tag = firstTime.Rows[0]["tbforooshCodingTafsili1"].ToString();
            txtTafsili2_6.Tag = firstTime.Rows[0]["tbforooshCodingTafsili2"].ToString();
            txtTafsili3_6.Tag = firstTime.Rows[0]["tbforooshCodingTafsili3"].ToString();
            txtTafsili4_6.Tag = firstTime.Rows[0]["tbforooshCodingTafsili4"].ToString();
            try
            {
                if (firstTime.Rows[0]["tbforooshCodingKol"].ToString() == "0")
                    txtkol6.Text = "0";
                else
                    txtkol6.Text = Class1.GetKolCode(Convert.ToInt64(firstTime.Rows[0]["tbforooshCodingKol"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["tbforooshCodingMoeen"].ToString() == "0")
                    txtMoeen6.Text = "0";
                else
                    txtMoeen6.Text = Class1.GetMoeenCode(Convert.ToInt64(firstTime.Rows[0]["tbforooshCodingMoeen"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["tbforooshCodingTafsili1"].ToString() == "0")
                    txtTafsili1_6.Text = "0";
                else
                    txtTafsili1_6.Text = Class1.GetTafsili1Code(Convert.ToInt64(firstTime.Rows[0]["tbforooshCodingTafsili1"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["tbforooshCodingTafsili2"].ToString() == "0")
                    txtTafsili2_6.Text = "0";
                else
                    txtTafsili2_6.Text = Class1.GetTafsili2Code(Convert.ToInt64(firstTime.Rows[0]["tbforooshCodingTafsili2"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["tbforooshCodingTafsili3"].ToString() == "0")
                    txtTafsili3_6.Text = "0";
                else
                    txtTafsili3_6.Text = Class1.GetTafsili3Code(Convert.ToInt64(firstTime.Rows[0]["tbforooshCodingTafsili3"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["tbforooshCodingTafsili4"].ToString() == "0")
                    txtTafsili4_6.Text = "0";
                else
                    txtTafsili4_6.Text = Class1.GetTafsili4Code(Convert.ToInt64(firstTime.Rows[0]["tbforooshCodingTafsili4"]), PublicVars.fpCode);
            }
            catch
            {
                txtkol6.Text = string.Empty;
                txtMoeen6.Text = string.Empty;
                txtTafsili1_6.Text = string.Empty;
                txtTafsili2_6.Text = string.Empty;
                txtTafsili3_6.Text = string.Empty;
                txtTafsili4_6.Text = string.Empty;
            }
        }
        private void getCodesOnLoadKharid()
        {
            var firstTime = new DataTable();
            firstTime = MainAction.PublicSelect("select * from firstTime where fpCode = " + PublicVars.fpCode.ToString());
            if (firstTime.Rows.Count < 1)
                return;
            txtkol3.Tag = firstTime.Rows[0]["kharidCodingKol"].ToString();
            txtMoeen3.Tag = firstTime.Rows[0]["kharidCodingMoeen"].ToString();
            txtTafsili1_3.Tag = firstTime.Rows[0]["kharidCodingTafsili1"].ToString();
            txtTafsili2_3.Tag = firstTime.Rows[0]["kharidCodingTafsili2"].ToString();
            txtTafsili3_3.Tag = firstTime.Rows[0]["kharidCodingTafsili3"].ToString();
            txtTafsili4_3.Tag = firstTime.Rows[0]["kharidCodingTafsili4"].ToString();
            try
            {
                if (firstTime.Rows[0]["kharidCodingKol"].ToString() == "0")
                    txtkol3.Text = "0";
                else
                    txtkol3.Text = Class1.GetKolCode(Convert.ToInt64(firstTime.Rows[0]["kharidCodingKol"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["kharidCodingMoeen"].ToString() == "0")
                    txtMoeen3.Text = "0";
                else
                    txtMoeen3.Text = Class1.GetMoeenCode(Convert.ToInt64(firstTime.Rows[0]["kharidCodingMoeen"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["kharidCodingTafsili1"].ToString() == "0")
                    txtTafsili1_3.Text = "0";
                else
                    txtTafsili1_3.Text = Class1.GetTafsili1Code(Convert.ToInt64(firstTime.Rows[0]["kharidCodingTafsili1"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["kharidCodingTafsili2"].ToString() == "0")
                    txtTafsili2_3.Text = "0";
                else
                    txtTafsili2_3.Text = Class1.GetTafsili2Code(Convert.ToInt64(firstTime.Rows[0]["kharidCodingTafsili2"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["kharidCodingTafsili3"].ToString() == "0")
                    txtTafsili3_3.Text = "0";
                else
                    txtTafsili3_3.Text = Class1.GetTafsili3Code(Convert.ToInt64(firstTime.Rows[0]["kharidCodingTafsili3"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["kharidCodingTafsili4"].ToString() == "0")
                    txtTafsili4_3.Text = "0";
                else
                    txtTafsili4_3.Text = Class1.GetTafsili4Code(Convert.ToInt64(firstTime.Rows[0]["kharidCodingTafsili4"]), PublicVars.fpCode);
            }
            catch
            {
                txtkol3.Text = string.Empty;
                txtMoeen3.Text = string.Empty;
                txtTafsili1_3.Text = string.Empty;
                txtTafsili2_3.Text = string.Empty;
                txtTafsili3_3.Text = string.Empty;
                txtTafsili4_3.Text = string.Empty;
            }
        }
        private void getCodesOnLoadTKharid()
        {
            var firstTime = new DataTable();
            firstTime = MainAction.PublicSelect("select * from firstTime where fpCode = " + PublicVars.fpCode.ToString());
            if (firstTime.Rows.Count < 1)
                return;
            txtkol7.Tag = firstTime.Rows[0]["tkharidCodingKol"].ToString();
            txtMoeen7.Tag = firstTime.Rows[0]["tkharidCodingMoeen"].ToString();
            txtTafsili1_7.Tag = firstTime.Rows[0]["tkharidCodingTafsili1"].ToString();
            txtTafsili2_7.Tag = firstTime.Rows[0]["tkharidCodingTafsili2"].ToString();
            txtTafsili3_7.Tag = firstTime.Rows[0]["tkharidCodingTafsili3"].ToString();
            txtTafsili4_7.Tag = firstTime.Rows[0]["tkharidCodingTafsili4"].ToString();
            try
            {
                if (firstTime.Rows[0]["tkharidCodingKol"].ToString() == "0")
                    txtkol7.Text = "0";
                else
                    txtkol7.Text = Class1.GetKolCode(Convert.ToInt64(firstTime.Rows[0]["tkharidCodingKol"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["tkharidCodingMoeen"].ToString() == "0")
                    txtMoeen7.Text = "0";
                else
                    txtMoeen7.Text = Class1.GetMoeenCode(Convert.ToInt64(firstTime.Rows[0]["tkharidCodingMoeen"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["tkharidCodingTafsili1"].ToString() == "0")
                    txtTafsili1_7.Text = "0";
                else
                    txtTafsili1_7.Text = Class1.GetTafsili1Code(Convert.ToInt64(firstTime.Rows[0]["tkharidCodingTafsili1"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["tkharidCodingTafsili2"].ToString() == "0")
                    txtTafsili2_7.Text = "0";
                else
                    txtTafsili2_7.Text = Class1.GetTafsili2Code(Convert.ToInt64(firstTime.Rows[0]["tkharidCodingTafsili2"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["tkharidCodingTafsili3"].ToString() == "0")
                    txtTafsili3_7.Text = "0";
                else
                    txtTafsili3_7.Text = Class1.GetTafsili3Code(Convert.ToInt64(firstTime.Rows[0]["tkharidCodingTafsili3"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["tkharidCodingTafsili4"].ToString() == "0")
                    txtTafsili4_7.Text = "0";
                else
                    txtTafsili4_7.Text = Class1.GetTafsili4Code(Convert.ToInt64(firstTime.Rows[0]["tkharidCodingTafsili4"]), PublicVars.fpCode);
            }
            catch
            {
                txtkol7.Text = string.Empty;
                txtMoeen7.Text = string.Empty;
                txtTafsili1_7.Text = string.Empty;
                txtTafsili2_7.Text = string.Empty;
                txtTafsili3_7.Text = string.Empty;
                txtTafsili4_7.Text = string.Empty;
            }
        }
        private void getCodesOnLoadBKharid()
        {
            var firstTime = new DataTable();
            firstTime = MainAction.PublicSelect("select * from firstTime where fpcode = " + PublicVars.fpCode.ToString());
            if (firstTime.Rows.Count < 1)
                return;
            txtkol4.Tag = firstTime.Rows[0]["bkharidCodingKol"].ToString();
            txtMoeen4.Tag = firstTime.Rows[0]["bkharidCodingMoeen"].ToString();
            txtTafsili1_4.Tag = firstTime.Rows[0]["bkharidCodingTafsili1"].ToString();
            txtTafsili2_4.Tag = firstTime.Rows[0]["bkharidCodingTafsili2"].ToString();
            txtTafsili3_4.Tag = firstTime.Rows[0]["bkharidCodingTafsili3"].ToString();
            txtTafsili4_4.Tag = firstTime.Rows[0]["bkharidCodingTafsili4"].ToString();
            try
            {
                if (firstTime.Rows[0]["bkharidCodingKol"].ToString() == "0")
                    txtkol4.Text = "0";
                else
                    txtkol4.Text = Class1.GetKolCode(Convert.ToInt64(firstTime.Rows[0]["bkharidCodingKol"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["bkharidCodingMoeen"].ToString() == "0")
                    txtMoeen4.Text = "0";
                else
                    txtMoeen4.Text = Class1.GetMoeenCode(Convert.ToInt64(firstTime.Rows[0]["bkharidCodingMoeen"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["bkharidCodingTafsili1"].ToString() == "0")
                    txtTafsili1_4.Text = "0";
                else
                    txtTafsili1_4.Text = Class1.GetTafsili1Code(Convert.ToInt64(firstTime.Rows[0]["bkharidCodingTafsili1"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["bkharidCodingTafsili2"].ToString() == "0")
                    txtTafsili2_4.Text = "0";
                else
                    txtTafsili2_4.Text = Class1.GetTafsili2Code(Convert.ToInt64(firstTime.Rows[0]["bkharidCodingTafsili2"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["bkharidCodingTafsili3"].ToString() == "0")
                    txtTafsili3_4.Text = "0";
                else
                    txtTafsili3_4.Text = Class1.GetTafsili3Code(Convert.ToInt64(firstTime.Rows[0]["bkharidCodingTafsili3"]), PublicVars.fpCode);
                if (firstTime.Rows[0]["bkharidCodingTafsili4"].ToString() == "0")
                    txtTafsili4_4.Text = "0";
                else
                    txtTafsili4_4.Text = Class1.GetTafsili4Code(Convert.ToInt64(firstTime.Rows[0]["bkharidCodingTafsili4"]), PublicVars.fpCode);

            }
            catch
            {
                txtkol4.Text = string.Empty;
                txtMoeen4.Text = string.Empty;
                txtTafsili1_4.Text = string.Empty;
                txtTafsili2_4.Text = string.Empty;
                txtTafsili3_4.Text = string.Empty;
                txtTafsili4_4.Text = string.Empty;
            }

        }
    }


}
