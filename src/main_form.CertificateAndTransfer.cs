/*
 * Builds a one-page validation certificate PDF from the form's barcode, calibration dates and
 * ambient readings, and sends byte buffers to a USB device in 50-byte packets. zhengshu_pdf
 * validates the input fields when the write checkbox is ticked, picks the certificate prefix,
 * brand text and images from the product radio buttons, and draws the page in memory. The finished
 * bytes go into zhengShu_buf and coc.pdf, and their length goes into
 * usb_class.s_hid_config.zs_bytes. write_data_to_device sends each packet with
 * usb_class.usb_write_cmd and waits for a 65-byte reply before it sends the next one.
 */
using System.IO;
using System.IO.Ports;
using System;
using System.Drawing;
using System.Windows.Forms;

using NPOI;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Speech.Synthesis;

namespace datalogger
{
	public partial class main_form : Form
	{
		/// <summary>
		/// Returns 1 once the certificate is built, saved and within the device size limit, and 0
		/// after any validation, missing-image or size failure. Each failure shows a message box
		/// first. On success it leaves certNO, certDate, certValiDate, temp, humidity, product and
		/// zhengShu_buf set for other code in the class.
		/// </summary>
		public int zhengshu_pdf()
		{
		    // The barcode must have at least 9 characters, because Substring(2, 7) below throws
		    // otherwise and nothing here catches that.
		    serialNo = textBox_barcode.Text;
		
			// The certificate number is a two-letter product prefix plus barcode characters 2 to
			// 8. For example, "AB1234567X" with Brarilor checked gives "SU1234567". If no product
			// button is checked, certNO keeps whatever value it already had.
			if (radioButton_brarilor.Checked)        //brarilor 产品
            {
                certNO = "SU" + serialNo.Substring(2, 7);
            }
            else if(radioButton_s2.Checked)
            {
                certNO = "SU" + serialNo.Substring(2, 7);
            }
            else if (radioButton_zallavan.Checked)  //zallavan 产品
			{
			    certNO = "ET" + serialNo.Substring(2, 7);
			} else if (radioButton_evvifene.Checked)  //evvifenee产品
			{
			    certNO = "CC" + serialNo.Substring(2, 7);
			}
            else if (radioButton_zx_SSP.Checked)  //ssp产品
            {
                certNO = "SU" + serialNo.Substring(2, 7);
            }
            else if (radioButton_ET20.Checked)  //ET产品
            {
                certNO = "NV" + serialNo.Substring(2, 7);
            }
		
              double temp_n;
            double hum_n;
            byte month;
            byte day;
            ushort year;
            int string_len;
            int string_len1;
            int string_len2;
            string str_temp;
            string str_comma;
            string str_end;
           
			
			// Field checks run only when this box is ticked; otherwise the raw text is copied into
			// the certificate unchecked.
			if (checkBox_zhengShu_write.Checked)
			{
                try
                {
                    // Pass 0 checks the certificate date and pass 1 checks the validity date. Both
                    // must have the same DD/MM/YYYY layout.
                    for (byte i = 0; i < 2; i++)
                    {
                        if (i == 0) str_temp = textBox_jiaozhun_date.Text;
                        else str_temp = textBox_youxiao_date.Text;
                        month = Convert.ToByte(str_temp.Substring(0, 2));
                        str_comma = str_temp.Substring(2, 1);
                        day = Convert.ToByte(str_temp.Substring(3, 2));
                        str_end = str_temp.Substring(5, 1);
                        year = Convert.ToUInt16(str_temp.Substring(6, 4));
                        string_len = str_temp.Length;
                        // A date passes only if it has exactly 10 characters, the first two digits
                        // are 01–31, the middle two are 01–12, "/" is at positions 2 and 5, and
                        // the year is 2023–2099. For example, "15/06/2024" passes and "06/15/2024"
                        // fails on the middle field. Input shorter than 10 characters makes
                        // Substring throw, and the catch below reports it.
                        if ((string_len != 10) || (month <= 0 || month >= 32) || (str_comma != "/") || (day <= 0) || (day >= 13) || (str_end != "/") || (year <= 2022 || year >= 2100))
                        {
                            MessageBox.Show("校准时间不对!");
                            return 0;
                        }
                    }
                    string_len1 = textBox_jiaozhun_temp.Text.Length;
                    string_len2 = textBox_jiaozhun_hum.Text.Length;
                    temp_n = Convert.ToDouble(textBox_jiaozhun_temp.Text);
                    hum_n = Convert.ToDouble(textBox_jiaozhun_hum.Text);
                    if ((temp_n > 30.0) || (temp_n < 23.0) || (hum_n > 55.0) || (hum_n <30.0) || (string_len1 != 4) || (string_len2 != 4))
                    {
                        MessageBox.Show("校准温度或湿度不对!");
                        return 0;
                    }
                }
                catch
                {
                    MessageBox.Show("校准时间或温湿度不对!");
                    return 0;
                }
			}
            // These class fields are always overwritten, whether or not the checks above ran.
            certDate=textBox_jiaozhun_date.Text;
			certValiDate=textBox_youxiao_date.Text;
			temp=textBox_jiaozhun_temp.Text;
			humidity=textBox_jiaozhun_hum.Text;
			
			
			
			
			
			string str;
			
			// The page is 596 by 842 points, roughly A4. PDF coordinates start at the bottom-left,
			// so a y value near 805 is at the top of the page and y 30 is at the bottom.
			iTextSharp.text.Rectangle Rec = new iTextSharp.text.Rectangle(0.0f,0.0f,596,842);			
			Document doc = new Document(Rec);
		    
		    string str2 = "";
		    string str3="";
		    // All image paths are built from the process's current directory, not the executable's
		    // folder. The inspector signature image is needed for every product.
		    string str4 = System.IO.Directory.GetCurrentDirectory() + "\\inspector_en.png";
			
		    // Evvifene uses its own seal, a logo and an approver signature. Every other product
		    // uses the shared seal image only.
		    if (radioButton_evvifene.Checked)
		    {
		        str= System.IO.Directory.GetCurrentDirectory() + "\\Treksense_zhang.png";
		        str2= System.IO.Directory.GetCurrentDirectory() + "\\treksense_logo.png";
		        str3= System.IO.Directory.GetCurrentDirectory() + "\\approver_en.png";
		    }else  str= System.IO.Directory.GetCurrentDirectory() + "\\zhang.png";
		    
		    
		    
		    BaseFont bfTimes1 = BaseFont.CreateFont("Times-Roman", "Cp1252",  true);
		    BaseFont bfTimes2 = BaseFont.CreateFont("Times-Roman", "Cp1252",  true);
		    
		    // The PDF is written to memory first, so the size check at the end can reject it
		    // before anything reaches the device.
		    MemoryStream mem_stream = new MemoryStream();
			PdfWriter pw = PdfWriter.GetInstance(doc, mem_stream);
			
			// An owner password is set and no user password is given. Permissions are limited to
			// printing and copying.
			pw.SetEncryption(true, null, "OWNER_PASSWORD", PdfWriter.ALLOW_PRINTING | PdfWriter.ALLOW_COPY);
			// The document must be open before DirectContent is read and drawn on.
			doc.Open();
        	PdfContentByte cb = pw.DirectContent;
        	
        	// These three filled grey bands sit behind the section headings "Validation
        	// Information" (y 311), "Environment Conditions" (y 374) and "REFERENCE INSTRUMENTS"
        	// (y 601).
        	iTextSharp.text.Rectangle recTitle = new iTextSharp.text.Rectangle(84.0f, 309.0f, 504.0f, 326.0f);
			recTitle.BackgroundColor = new iTextSharp.text.BaseColor(235, 235, 235);
			
			iTextSharp.text.Rectangle recTitle1 = new iTextSharp.text.Rectangle(84.0f, 371.0f, 504.0f, 389.0f);
			recTitle1.BackgroundColor = new iTextSharp.text.BaseColor(235, 235, 235);
			
			iTextSharp.text.Rectangle recTitle2 = new iTextSharp.text.Rectangle(84.0f, 599, 504.0f, 616);
        	recTitle2.BackgroundColor = new iTextSharp.text.BaseColor(235, 235, 235);
            
            
			// Rectangle(Rectangle) paints each band's background colour. The single Stroke then
			// outlines all three.
			cb.Rectangle(recTitle);
		    cb.Rectangle(recTitle1);
		    cb.Rectangle(recTitle2);    
			cb.Stroke();

		    cb.BeginText();

            // Every ShowText call below must stay between BeginText and EndText, and each one is
            // placed by the SetTextMatrix call just before it.
            cb.SetFontAndSize(bfTimes2, 18);
            cb.SetColorFill(iTextSharp.text.BaseColor.Black);
            cb.SetTextMatrix(85.0f, 805);
            // Evvifene shows no company name here because its logo image is placed at 88,800
            // instead. SSP and S2 get no name line.
            if (radioButton_brarilor.Checked) cb.ShowText("Brarilor sagl");
            else if (radioButton_zallavan.Checked) cb.ShowText("Allelin");
            else if (!radioButton_evvifene.Checked && !radioButton_zx_SSP.Checked && radioButton_ET20.Checked) cb.ShowText("LORROVIK");

            cb.SetFontAndSize(bfTimes1, 14);
            cb.SetColorFill(iTextSharp.text.BaseColor.Black);
            cb.SetTextMatrix(396.0f, 805);

            if (radioButton_brarilor.Checked) cb.ShowText("www.brarilor.example");
            else if (radioButton_zallavan.Checked) cb.ShowText("www.allelin.example");
            else if (radioButton_evvifene.Checked) cb.ShowText("www.evvifen.example");
			else if (!radioButton_zx_SSP.Checked && radioButton_ET20.Checked)   cb.ShowText("www.lorrovik.example");
            
         	cb.SetFontAndSize(bfTimes1, 22);
			cb.SetColorFill(new iTextSharp.text.BaseColor(60, 153, 48));
			cb.SetTextMatrix(91.0f, 771.0f);
			cb.ShowText("Manufacturer’s Validation Certificate");
         	cb.SetFontAndSize(bfTimes1, 13);
         	cb.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));
         	cb.SetTextMatrix(85.0f, 751);
         	cb.ShowText("Certificate No.");
         	cb.SetTextMatrix(85.0f, 735);
         	cb.ShowText("Certificate Date (DD/MM/YYYY) ");
         	cb.SetTextMatrix(85.0f, 719);
         	cb.ShowText("Certificate Validity (DD/MM/YYYY)");
         	cb.SetTextMatrix(85.0f, 703);
         	cb.ShowText("Product");
         	cb.SetTextMatrix(85.0f, 687);
         	cb.ShowText("Serial number");
         	cb.SetTextMatrix(85.0f, 671);
         	cb.ShowText("Quantity");
         	cb.SetTextMatrix(297.0f, 751);
         	cb.ShowText(certNO);
         	cb.SetTextMatrix(297.0f, 735);
         	cb.ShowText(certDate);
         	cb.SetTextMatrix(297.0f, 719);
         	cb.ShowText(certValiDate);
         	cb.SetTextMatrix(297.0f, 703);
         	// product is a class field. If no product button is checked, it keeps its earlier
         	// value.
         	if (radioButton_brarilor.Checked)	product="T Stream SU";
            else if (radioButton_s2.Checked) product = "T Stream V2";
         	else if (radioButton_zallavan.Checked)	product="VC";
         	else if (radioButton_evvifene.Checked)	product="TempTrek-T1 PRO";
         	else if(radioButton_zx_SSP.Checked)     product="SS+";
         	else if(radioButton_ET20.Checked)     product="NIVALOG SU LCD";
			cb.ShowText(product); //产品名称
			cb.SetTextMatrix(297.0f, 687);
         	cb.ShowText(serialNo);
         	cb.SetTextMatrix(297.0f, 671);
         	// quantity is printed as it stands; this method never sets it.
         	cb.ShowText(quantity);
         	cb.SetFontAndSize(bfTimes1, 12);
         	cb.SetTextMatrix(85.0f, 643);
         	// SSP and S2 both print the generic "Lab" wording. No line is printed when no product
         	// button is checked.
         	if (radioButton_brarilor.Checked)	
         	cb.ShowText("Brarilor sagl certifies that the product mentioned hereafter have been thoroughly");
         	else if (radioButton_zallavan.Checked)	
         	cb.ShowText("Allelin certifies that the product mentioned hereafter have been thoroughly");
         	else if (radioButton_evvifene.Checked)	
         	cb.ShowText("Evvifene certifies that the product mentioned hereafter have been thoroughly");
         	else if (radioButton_zx_SSP.Checked || radioButton_s2.Checked)	
         	cb.ShowText("Lab certifies that the product mentioned hereafter have been thoroughly");
         	else if (radioButton_ET20.Checked)	
         	cb.ShowText("LORROVIK certifies that the product mentioned hereafter have been thoroughly");
        	cb.SetTextMatrix(85.0f, 626);
        	cb.ShowText("tested,validated and met performance accuracy specifications.");
        	
        	cb.SetFontAndSize(bfTimes2, 19);
        	cb.SetColorFill(iTextSharp.text.BaseColor.Black);
        	cb.SetTextMatrix(85.0f, 601);
        	cb.ShowText("REFERENCE INSTRUMENTS:");
        	
        	
        	cb.SetFontAndSize(bfTimes1, 12);
         	cb.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));
         	cb.SetTextMatrix(85.0f, 493);
         	cb.ShowText("We certifies that the instrumentation listed above has been manufactured and tested for");
         	cb.SetTextMatrix(85.0f, 477);
         	cb.ShowText("calibration accuracy to meet the published specifications of JJF 1366-2012\u00A0 \"Calibration");
         	cb.SetTextMatrix(85.0f, 461);
         	cb.ShowText("Specification of Temperature Data Acquisition Instruments\".Standards of measurement");
         	cb.SetTextMatrix(85.0f, 445);
         	cb.ShowText("used in the Calibration can be traceable to CNAS (China National Accreditation Service");
         	cb.SetTextMatrix(85.0f, 429);
         	cb.ShowText("for Conformity Assessment) and NIST (National Institute of Standards and Technology) ");
         	cb.SetTextMatrix(85.0f, 413);
         	cb.ShowText("according to Multi-Recognition Agreement.");
        
        	
        	cb.SetFontAndSize(bfTimes2, 19);
        	cb.SetColorFill(iTextSharp.text.BaseColor.Black);
        	cb.SetTextMatrix(85.0f, 374);
         	cb.ShowText("Environment Conditions");
         	
         	cb.SetTextMatrix(85.0f, 311);
         	cb.ShowText("Validation Information ");
         	
         	cb.SetFontAndSize(bfTimes1, 15);
         	cb.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));
         	
         	cb.SetTextMatrix(85.0f, 351);
         	// temp and humidity are the raw text fields, so whatever was typed appears in the
         	// sentence unchanged.
         	cb.ShowText("Environment temperature:" + temp + "°C");
         	cb.SetTextMatrix(85.0f, 334);
         	cb.ShowText("Environment relative humidity:" + humidity + "%RH");
         	
         	// Evvifene gets two signature captions at y 46, matching the inspector image at x 170
         	// and the approver image at x 470. Other products get a single "Inspector:" caption.
         	if (radioButton_evvifene.Checked)
         	{
         	cb.SetTextMatrix(85.0f, 46);
         	cb.ShowText("Validated by:");
         	
         	
         	cb.SetTextMatrix(385.0f, 46);
         	cb.ShowText("Approved by:");
         	}
         	else
         	{
         	cb.SetTextMatrix(85.0f, 56);
         	cb.ShowText("Inspector:");
         	}
         	// Text mode has to end before images are added and before the path drawing below.
         	cb.EndText();
         	
         	
         	
         	// The inspector image is scaled to 15% and placed near the bottom-left signature area.
         	if(File.Exists(str4))
            {
         	iTextSharp.text.Image jpg1 = iTextSharp.text.Image.GetInstance(str4);
         	jpg1.ScalePercent(15.0f);
         	
            jpg1.SetAbsolutePosition(170, 30);
            pw.DirectContent.AddImage(jpg1);
             }else
         	{
         		// Closing the document here finishes the in-memory PDF, but it is discarded.
         		// zhengShu_buf and coc.pdf stay as they were.
         		doc.Close();
			pw.Close();		
		
			MessageBox.Show("签字文件不存在!");
			return 0;
         	}
         	
         	// Evvifene must find its logo; the approver image is optional and is skipped silently
         	// when absent.
         	if(radioButton_evvifene.Checked)
         	{
         	// The Evvifene logo goes at the top-left (88, 800), where other products show a
         	// company name in text.
         	if (File.Exists(str2))
         	{
         		iTextSharp.text.Image jpg2 = iTextSharp.text.Image.GetInstance(str2);
         		jpg2.ScalePercent(60.0f);
         		
         		jpg2.SetAbsolutePosition(88,800);
         		pw.DirectContent.AddImage(jpg2);
         	}else
         	{
         		doc.Close();
			    pw.Close();		
		
			    MessageBox.Show("Logo文件不存在!");
			    return 0;
         	}
         	
         	if (File.Exists(str3))
         	{
         		iTextSharp.text.Image jpg4 = iTextSharp.text.Image.GetInstance(str3);
         		jpg4.ScalePercent(18.0f);
         		
         		jpg4.SetAbsolutePosition(470, 30);
         		pw.DirectContent.AddImage(jpg4);
         	}
         	
         	}
         	

         	// ET20 certificates carry no seal. Every other product must find its seal image, drawn
         	// at 35% near the lower right.
         	if (!radioButton_ET20.Checked)
         	{
         	    if (File.Exists(str))
         	    {
         		    iTextSharp.text.Image jpg = iTextSharp.text.Image.GetInstance(str);
         		
         		    jpg.ScalePercent(35.0f);
         		
         		    jpg.SetAbsolutePosition(450, 100);
         		    pw.DirectContent.AddImage(jpg);
         	    }else
         	    {
         		    doc.Close();
			        pw.Close();		
		
			        MessageBox.Show("鉴定章文件不存在!");
			        return 0;
         	    }
        	}   
            // This draws the reference-instrument table grid. Columns are at x 82, 206, 305, 405
            // and 504. Rows are 20 points high, between y 533 and 593, giving a header row and two
            // instrument rows.
            cb.SetLineWidth(0.1f);
         	cb.MoveTo(82.0f, 533.0f);
         	cb.LineTo(82.0f, 593.0f);
         	cb.MoveTo(206.0f, 533.0f);
         	cb.LineTo(206.0f, 593.0f);
         	cb.MoveTo(305.0f, 533.0f);
         	cb.LineTo(305.0f, 593.0f);
         	cb.MoveTo(405.0f, 533.0f);
         	cb.LineTo(405.0f, 593.0f);
         	cb.MoveTo(82.0f, 533.0f);
         	cb.LineTo(504.0f, 533.0f);
         	cb.MoveTo(82.0f, 533.0f);
         	cb.LineTo(504.0f, 533.0f);
         	cb.MoveTo(82.0f, 553.0f);
         	cb.LineTo(504.0f, 553.0f);
         	cb.MoveTo(82.0f, 573.0f);
         	cb.LineTo(504.0f, 573.0f);
         	cb.MoveTo(504.0f, 533.0f);
         	cb.LineTo(504.0f, 593.0f);
         	cb.MoveTo(82.0f, 593.0f);
         	cb.LineTo(504.0f, 593.0f);
         	cb.Stroke();
         	cb.BeginText();
         	cb.SetFontAndSize(bfTimes1, 12);
         	cb.SetColorFill(iTextSharp.text.BaseColor.Black);
         	// Header text sits at y 578, inside the top row between 573 and 593. The instrument
         	// rows below use y 558 and y 538.
         	cb.SetTextMatrix(128.0f, 578);
         	cb.ShowText("Device");
         	cb.SetTextMatrix(238.0f, 578);
         	cb.ShowText("Model");
         	cb.SetTextMatrix(308.0f, 578);
         	cb.ShowText("Accuracy/Volatility");
         	cb.SetTextMatrix(445.0f, 578);
         	cb.ShowText("SN");

         	cb.SetFontAndSize(bfTimes1, 11);
         	cb.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));
         	cb.SetTextMatrix(88.0f, 558);
         	cb.ShowText("Thermostatic waterbath");
         	cb.SetTextMatrix(232.0f, 558);
         	cb.ShowText("RTS-3010");
         	cb.SetTextMatrix(338.0f, 558);
         	cb.ShowText("≤0.01°C");
         	cb.SetTextMatrix(431.0f, 558);
         	cb.ShowText("19607220");
         	cb.SetTextMatrix(93.0f, 538);
         	cb.ShowText("Thermometer Readout");
         	cb.SetTextMatrix(226.0f, 538);
         	cb.ShowText("Fluke 1552A");
         	cb.SetTextMatrix(325.0f, 538);
         	cb.ShowText("0.01°C~0.05°C");
         	cb.SetTextMatrix(431.0f, 538);
         	cb.ShowText("5205004");
         	cb.EndText();

         	// This outlines the validation-points box from (85, 79) to (504, 300). Its heading
         	// band at 309–326 sits just above it.
         	cb.SetLineWidth(0.5f);
         	cb.MoveTo(85.0f, 79.0f);
         	cb.LineTo(85.0f, 300.0f);
         	cb.MoveTo(85.0f, 79.0f);
         	cb.LineTo(504.0f, 79.0f);
         	cb.MoveTo(504.0f, 79.0f);
         	cb.LineTo(504.0f, 300.0f);
         	cb.MoveTo(504.0f, 300.0f);
         	cb.LineTo(85.0f, 300.0f);
        	cb.Stroke();
        	cb.BeginText();

        	cb.SetFontAndSize(bfTimes2, 19);
        	cb.SetColorFill(iTextSharp.text.BaseColor.Black);
        	cb.SetTextMatrix(110.0f, 278);
        	cb.ShowText("Validation Points");
         	cb.SetTextMatrix(283.0f, 278);
         	cb.ShowText("Tolerance");
         	cb.SetTextMatrix(402.0f, 278);
         	cb.ShowText("Pass/Fail");
         	
         	// The first SetFontAndSize is overridden at once, so the rows are drawn at size 19.
         	cb.SetFontAndSize(bfTimes1, 17);
         	cb.SetColorFill(new iTextSharp.text.BaseColor(0, 2, 6));
         	cb.SetFontAndSize(bfTimes1, 19);
         	// There are six fixed rows, 32 points apart from y 249 down to y 89. Each lists a set
         	// point, the ±0.3°C tolerance and "Pass", whatever was measured.
         	cb.SetTextMatrix(153.0f, 249);
         	cb.ShowText("+50°C");
         	cb.SetTextMatrix(289.0f, 249);
         	cb.ShowText("±0.3°C");
         	cb.SetTextMatrix(410.0f, 249);
         	cb.ShowText("Pass");
         	
         	cb.SetTextMatrix(153.0f, 217);
         	cb.ShowText("+20°C");
         	cb.SetTextMatrix(289.0f, 217);
         	cb.ShowText("±0.3°C");
         	cb.SetTextMatrix(410.0f, 217);
         	cb.ShowText("Pass");
         	
         	cb.SetTextMatrix(153.0f, 185);
         	cb.ShowText("+5°C");
         	cb.SetTextMatrix(289.0f, 185);
         	cb.ShowText("±0.3°C");
         	cb.SetTextMatrix(410.0f, 185);
         	cb.ShowText("Pass");
         	
         	cb.SetTextMatrix(153.0f, 153);
         	cb.ShowText("0°C");
         	cb.SetTextMatrix(289.0f, 153);
         	cb.ShowText("±0.3°C");
         	cb.SetTextMatrix(410.0f, 153);
         	cb.ShowText("Pass");
         	
         	cb.SetTextMatrix(153.0f, 121);
         	cb.ShowText("-5°C");
         	cb.SetTextMatrix(289.0f, 121);
         	cb.ShowText("±0.3°C");
         	cb.SetTextMatrix(410.0f, 121);
         	cb.ShowText("Pass");
         	
         	cb.SetTextMatrix(153.0f, 89);
         	cb.ShowText("-20°C");
         	cb.SetTextMatrix(289.0f, 89);
         	cb.ShowText("±0.3°C");
         	cb.SetTextMatrix(410.0f, 89);
         	cb.ShowText("Pass");
         	cb.EndText();
			
			
			// The document must be closed before the writer, so the final PDF bytes are in
			// mem_stream before ToArray reads them.
			doc.Close();
			
			pw.Close();
			
			zhengShu_buf=mem_stream.ToArray();
			
			mem_stream.Close();
			
			// The device takes at most 384 × 1024 = 393216 bytes. A larger PDF resets zs_bytes to
			// 0 and returns 0 before coc.pdf is written.
			usb_class.s_hid_config.zs_bytes = (uint) zhengShu_buf.Length;
            if (usb_class.s_hid_config.zs_bytes > (384 * (1024)))    /* 目前设备设计最大支持384KB */
            {
                usb_class.s_hid_config.zs_bytes = 0;
                MessageBox.Show("文件太大，超出384 * (1024)字节了!");
                return 0;
            }
            
            // The relative path saves coc.pdf in the current directory and overwrites any existing
            // copy.
            File.WriteAllBytes("coc.pdf", zhengShu_buf);
			
			return 1;
			
		}

        /// <summary>
        /// Sends left_len_fp bytes of buf_fp to the device, starting at device address addr_fp, as
        /// 50-byte packets plus one shorter tail packet. After each write it waits for a 65-byte
        /// reply before going on. It returns 1 only when every packet is written and acknowledged
        /// without an error code. It returns 0 on zero length, on any write or read failure, on a
        /// device error code, or for expand_id 22 or 23. buf_fp must hold at least left_len_fp
        /// bytes. The unsafe modifier is needed for the fixed-pointer copy of the reply.
        /// </summary>
        public unsafe int write_data_to_device(byte cmd, byte[] buf_fp, uint left_len_fp, uint addr_fp, byte expand_id)
        {
            int i, j;
            int string_len = 0;
            UInt16 write_len;
            UInt16 module_50_len;
            bool tl = false;
            uint actual_len = 0;
            int module_50_cnt = 0;
            // Only the first 50 bytes, or the tail length, are sent from str_buf. The reply buffer
            // is 65 bytes to match the read length.
            byte[] str_buf = new byte[64 + 1];
            byte[] str_fp_back = new byte[64 + 1];
            if (left_len_fp != 0)
            {
                // The length is split into full packets and a remainder. For example, 120 bytes
                // gives 2 packets of 50 (bytes 0–99) and a tail of 20 (bytes 100–119), sent at
                // addr_fp, addr_fp+50 and addr_fp+100. With 100 bytes, module_50_len is 0 and no
                // tail is sent.
                module_50_cnt = (int)(left_len_fp / 50);    /* 50的商值 */
                module_50_len = 50;
                if ((left_len_fp % 50) == 0)
                {
                    module_50_len = 0;
                }
                else
                {
                    module_50_len = (UInt16)(left_len_fp % 50);
                }

                for (i = 0; i < module_50_cnt; i++)         /* 不够50->module_50_cnt等于0的情况 */
                {
                    for (j = 0; j < 50; j++)    /* 拷贝50 */
                    {
                        string_len = j + (i * 50);
                        str_buf[j] = buf_fp[string_len];
                    }
                    // With cmd 1, expand_id is switched to 1 on the very last packet. That packet
                    // is the last full one when the length is an exact multiple of 50, and
                    // otherwise the tail packet below.
                    if ((cmd == 1) && (module_50_len == 0) && ((i + 1) == module_50_cnt)) expand_id = 1;
                    tl = usb_class.usb_write_cmd(cmd, expand_id, addr_fp, 50, str_buf, ref actual_len);
                    // The device address moves on by 50 after every full packet, whether or not
                    // the write succeeded, so the next packet lands just after the previous one.
                    addr_fp += 50;
                    if (tl == true)/* 写成功 */
                    {
                        /* 将缓冲区读出 */                        
                        if ((cmd == 16) && (expand_id == 0))
                        {
                            // The cmd 16, expand_id 0 combination waits 15000 for its reply. All
                            // others wait 5000, which is longer than the tail packet's 3000 and
                            // 500 further down.
                            tl = usb_class.usb_read_data(str_fp_back, 65, ref actual_len, 15000);
                        }
                        else if ((expand_id == 22) || (expand_id == 23))
                        {
                            // For expand_id 22 or 23, the method returns 0 straight after the
                            // first successful write, without reading a reply or sending more
                            // packets.
                            return 0;
                        }
                        else
                        {
                            tl = usb_class.usb_read_data(str_fp_back, 65, ref actual_len, 5000);    /* 超时时间*/
                        }
                        if (tl == true)                            
                        {
                            usb_class.s_hid_read.error_code = 0;
                            // error_code is cleared before the reply is copied into
                            // s_hid_read.buf. Any nonzero value after the copy is reported as a
                            // device error and stops the transfer.
                            fixed (byte* str = usb_class.s_hid_read.buf)
                            {
                                for (j = 0; j < 65; j++)
                                {
                                    str[j] = (str_fp_back[j]);
                                }
                            }
                            if(usb_class.s_hid_read.error_code != 0)
                            {
                                msgbox_error_show(waring_device_error_back_data_str[worldwide_index] + usb_class.s_hid_read.error_code.ToString(), error_str[worldwide_index], sure_str[worldwide_index]);
                                return 0;
                            }
                        }
                        else       /* 读失败 */
                        {
                            // A failed read under cmd 32 still returns 0 but shows no message.
                            if (cmd != 32)
                            {
                                msgbox_error_show(waring_device_error_read_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
                            }
                            return 0;
                        }
                    }
                    else              /* 写失败 */
                    {
                        msgbox_error_show(waring_device_error_write_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
                        return 0;
                    }
                }
                if (module_50_len != 0)            /* 不够50的情况 */
                {
                    // The tail reuses str_buf from the start. Bytes past module_50_len keep values
                    // from the previous packet, but write_len tells the device how many to use.
                    for (i = 0; i < module_50_len; i++)    /* 拷贝剩余部分 */
                    {
                        string_len = i + (module_50_cnt * 50);
                        str_buf[i] = buf_fp[string_len];
                    }
                    write_len = module_50_len;

                    // With cmd 1, the tail is always the final packet, so it carries expand_id 1.
                    if (cmd == 1)
                    {
                        expand_id = 1;
                    }
                    tl = usb_class.usb_write_cmd(cmd, expand_id, addr_fp, write_len, str_buf, ref actual_len);
                    if (tl == true)
                    {
                        /* 将缓冲区读出 */
                        if (cmd == 16 && expand_id == 0)
                        {
                            // The tail reply waits 3000 for cmd 16 with expand_id 0 and 500
                            // otherwise. Both are shorter than the waits used for full packets.
                            tl = usb_class.usb_read_data(str_fp_back, 65, ref actual_len, 3000);
                        }
                        else if (expand_id == 22 || expand_id == 23)
                        {
                            return 0;
                        }
                        else
                        {
                            tl = usb_class.usb_read_data(str_fp_back, 65, ref actual_len, 500);    /* 超时? */ 
                        }

                        if (tl == true)
                        {
                            usb_class.s_hid_read.error_code = 0;
                            fixed (byte* str = usb_class.s_hid_read.buf)
                            {
                                for (j = 0; j < 65; j++)
                                {
                                    str[j] = (str_fp_back[j]);
                                }
                            }
                            if (usb_class.s_hid_read.error_code != 0)
                            {
                                msgbox_error_show(waring_device_error_back_data_str[worldwide_index] + usb_class.s_hid_read.error_code.ToString(), error_str[worldwide_index], sure_str[worldwide_index]);
                                return 0;
                            }
                        }                            
                        else                            /* 读失败 */
                        {
                            // As with full packets, a read failure under cmd 32 fails quietly.
                            if (cmd != 32)
                            {
                                msgbox_error_show(waring_device_error_read_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
                            }
                            return 0;
                        }
                    }
                    else                           /* 写失败 */
                    {
                        msgbox_error_show(waring_device_error_write_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
                        return 0;
                    }
                }
            }
            else return 0;

            return 1;
        }
    }
}
