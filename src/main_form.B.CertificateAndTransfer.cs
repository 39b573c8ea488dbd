/*
 * Builds a one-page validation certificate PDF from the form's text boxes and radio-button
 * selection, and sends byte buffers to a USB HID device in acknowledged chunks. zhengshu_pdf
 * optionally checks the calibration dates and ambient readings first. It then draws text, tables
 * and PNG images onto a fixed-size page in memory, stores the result in zhengShu_buf and its
 * length in usb_class.s_hid_config.zs_bytes, and writes a copy to coc.pdf. write_data_to_device
 * slices a buffer into 50-byte packets for usb_class.usb_write_cmd and waits for each reply before
 * sending the next. Both methods return 1 on success and 0 on any stop, usually after showing a
 * message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace datalogger
{
    public partial class main_form : Form
    {
        /// <summary>
        /// Returns 1 once the PDF is built, stored and written to disk. Returns 0 after showing a
        /// message when validation fails, a required image is missing, or the output is too large.
        /// Results are left in shared fields (certNO, certDate, product, zhengShu_buf and others)
        /// rather than returned.
        /// </summary>
        public int zhengshu_pdf()//将验证数据保存到PDF文件
        {
            // The barcode needs at least 9 characters, because Substring(2, 7) below runs outside
            // the try block and would throw on anything shorter.
            serialNo = textBox_barcode.Text;
            if (radioButton_brarilor.Checked)
            {
                // The certificate number is a two-letter prefix chosen by the radio button plus
                // barcode characters 2–8. Example: barcode "AB1234567X" gives "SU1234567" when
                // radioButton_brarilor is checked.
                certNO = "SU" + serialNo.Substring(2, 7);
            
            }
            else if(radioButton_zallavan.Checked)
            {
                certNO = "ET" + serialNo.Substring(2, 7);
            }
            else if(radioButton_jalritor.Checked)
            {
                certNO = "CC" + serialNo.Substring(2, 7);
            }
            else if(radioButton_zx_SSP.Checked)
            {
                certNO = "CC" + serialNo.Substring(2, 7);
            }
            double temp_double;
            double hum_double;
            byte dateday;
            byte datemonth;
            ushort dateyear;
            int total;
            int len;
            int len1;
            string datedemiliter;
            string datedemiliter1;
            string str;

            // The date and ambient checks run only when this box is ticked. Otherwise the raw text
            // goes onto the certificate unchecked.
            if (checkBox_zhengShu_write.Checked)
            {
                try
                {
                    // Pass 0 checks the calibration date and pass 1 checks the validity date,
                    // using the same DD/MM/YYYY rules for both.
                    for (int b = 0; b < 2; b++)
                    {
                        if (b == 0)
                        {
                            str = textBox_jiaozhun_date.Text;
                        }
                        else
                        {
                            str = textBox_youxiao_date.Text;
                        }
                        // The fields are sliced before the length test. A string shorter than 10
                        // characters makes Substring or the conversion throw, and the catch below
                        // reports it. A longer string slices fine but then fails the total != 10
                        // test.
                        dateday = Convert.ToByte(str.Substring(0, 2));
                        datedemiliter = str.Substring(2, 1);
                        datemonth = Convert.ToByte(str.Substring(3, 2));
                        datedemiliter1 = str.Substring(5, 1);
                        dateyear = Convert.ToUInt16(str.Substring(6, 4));
                        total = str.Length;
                        // Accepts day 1–31, month 1–12 and year 2023–2099, with "/" at positions 2
                        // and 5. Example: "05/03/2024" passes. "05-03-2024" fails on the delimiter
                        // and "05/03/2022" fails on the year.
                        if ((total != 10) || (dateday <= 0) || (dateday >= 32) || ((datedemiliter != "/")) ||
                           (datemonth <= 0) || (datemonth >= 13) || ((datedemiliter1 != "/")) || (dateyear <= 2022) || (dateyear >= 2100))
                        {
                            MessageBox.Show("校准时间不对!");
                            return 0;
                        }
                    }
                    // Each reading must be exactly four characters long, so "25.0" and "45.5" pass
                    // while "25" or "25.00" fail even when the value is in range.
                    len = textBox_jiaozhun_temp.Text.Length;
                    len1 = textBox_jiaozhun_hum.Text.Length;
                    temp_double = Convert.ToDouble(textBox_jiaozhun_temp.Text);
                    hum_double = Convert.ToDouble(textBox_jiaozhun_hum.Text);
                    // Temperature must be within 23.0–30.0 and humidity within 30.0–55.0, both
                    // inclusive. Example: 30.0 °C passes and 30.1 °C fails.
                    if ((temp_double > 30.0) || (temp_double < 23.0) ||
                        (hum_double > 55.0) || (hum_double < 30.0) || (len != 4) || (len1 != 4))
                    {
                        MessageBox.Show("校准温度或湿度不对!");
                        return 0;
                    }
                }
                catch
                {
                    // Catches any parse or slicing exception from either date or either reading,
                    // so one combined message covers them all.
                    MessageBox.Show("校准时间或温湿度不对!");
                    return 0;
                }
            }

            // These shared fields take the box text verbatim, whether or not it was checked above.
            certDate = textBox_jiaozhun_date.Text;
            certValiDate = textBox_youxiao_date.Text;

            temp = textBox_jiaozhun_temp.Text;
            humidity = textBox_jiaozhun_hum.Text;

            // 596 × 842 points is close to A4 in PDF units. Every coordinate below is measured
            // from the bottom-left corner of this page.
            iTextSharp.text.Rectangle cu = new iTextSharp.text.Rectangle(0, 0, 596, 842); //用于创建PDF文档的页面大小。
            Document doc = new Document(cu);  //创建一文档，表示一个PDF文档，并将此pdf定为A4型  


            BaseFont basefont = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, BaseFont.CP1252, BaseFont.EMBEDDED);// 使用时素罗马字体
            string path_str;
            string path_str1 = "";
            string path_str2 = "";


            // The inspector signature is needed for every radio selection. Its absence aborts the
            // certificate further down.
            string path_str_en = Directory.GetCurrentDirectory() + "\\inspector_en.png"; 
           
            // Only the jalritor branding uses its own seal, a logo and an approver signature.
            // Every other branding uses the shared seal.
            if(radioButton_jalritor.Checked)
            {
                path_str = Directory.GetCurrentDirectory() + "\\Jalritor_zhang.png";
                path_str1 = Directory.GetCurrentDirectory() + "\\jalritor_logo.png";
                path_str1 = Directory.GetCurrentDirectory() + "\\jalritor_logo.png";
                path_str2 = Directory.GetCurrentDirectory() + "\\approver_en.png";
            }
            else
            {
                path_str = Directory.GetCurrentDirectory() + "\\zhang.png";
            }
            BaseFont basefont18 = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, BaseFont.CP1252, BaseFont.EMBEDDED);
            BaseFont basefont21 = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, BaseFont.CP1252, BaseFont.EMBEDDED);
            // The PDF is built in memory so its size can be checked and its bytes kept in
            // zhengShu_buf before anything is written to disk.
            MemoryStream memoryStream = new MemoryStream();
            PdfWriter writer = PdfWriter.GetInstance(doc, memoryStream);   //创建PDF文档写入器，以指定的输出格式写入这个PDF文档  
         

            //设置pdf权限,允许复制和打印内容,指定PDF的权限密码
            writer.SetEncryption(true, null, "<owner-password>", (int)(PdfWriter.ALLOW_COPY | PdfWriter.ALLOW_PRINTING));

            // The document has to be opened before DirectContent can be drawn on.
            doc.Open();//打开文档，准备写入内容  

            PdfContentByte pdfcontent = writer.DirectContent;  //继承cb，直接对该PDF文档进行操作  
            // Each grey band lies behind a section heading drawn later at a matching height:
            // rect11 behind "REFERENCE INSTRUMENTS" at y 601, rect10 behind "Environment
            // Conditions" at y 374, and rect8 behind "Validation Information" at y 311.
            iTextSharp.text.Rectangle rect8 = new iTextSharp.text.Rectangle(84, 309, 504, 326);//矩形框的位置和大小（左下角的x坐标，左下角的y坐标，右上角的x坐标，右上角的y坐标）  
            rect8.BackgroundColor = new iTextSharp.text.Color(235,235,235);
            iTextSharp.text.Rectangle rect10 = new iTextSharp.text.Rectangle(84, 371, 504, 389);
            rect10.BackgroundColor = new iTextSharp.text.Color(235,235,235);
            iTextSharp.text.Rectangle rect11 = new iTextSharp.text.Rectangle(84, 599, 504, 616);
            rect11.BackgroundColor = new iTextSharp.text.Color(235,235,235);
     
            pdfcontent.Rectangle(rect8);
            pdfcontent.Rectangle(rect10);
            pdfcontent.Rectangle(rect11);
            
            
            pdfcontent.Stroke();//关闭当前路径  
                      
            // Every ShowText call must sit between BeginText and EndText. This first text block
            // runs down to the footer labels.
            pdfcontent.BeginText();   //开始对文本进行操作  
            pdfcontent.SetFontAndSize(basefont21, 18);//设置字体和大小  
            pdfcontent.SetColorFill(iTextSharp.text.Color.BLACK);//设置字体的颜色  
            // Positions (85, 805) and (396, 805) form the top line of the page, with a name on the
            // left and a web address on the right. Some selections print nothing in one or both
            // spots.
            pdfcontent.SetTextMatrix(85, 805);
            // Only two brandings print a heading name here. Jalritor gets a logo image near the
            // same spot instead, and zx_SSP gets nothing.
            if (radioButton_brarilor.Checked)
            {
                pdfcontent.ShowText("Brarilor sagl");
            }
            else if(radioButton_zallavan.Checked)
            {
                pdfcontent.ShowText("Allelin");
            }
    
            pdfcontent.SetFontAndSize(basefont18, 14);//设置字体和大小  
            pdfcontent.SetColorFill(iTextSharp.text.Color.BLACK);//设置字体的颜色  
            pdfcontent.SetTextMatrix(396, 805);
            if (radioButton_brarilor.Checked)
            {
                pdfcontent.ShowText("www.brarilor.example");
            }
            else if (radioButton_zallavan.Checked)
            {
                pdfcontent.ShowText("www.allelin.example");
            }
            else if (radioButton_jalritor.Checked)
            {
                pdfcontent.ShowText("www.evvifen.example");
            }

            // Main title in green at 22 pt, followed by the label column at x 85, spaced 16 points
            // apart from y 751 down to y 671.
            pdfcontent.SetFontAndSize(basefont18, 22);//设置字体和大小  
            pdfcontent.SetColorFill(new iTextSharp.text.Color(60,153,48));//设置字体的颜色  
            pdfcontent.SetTextMatrix(91, 771);
            pdfcontent.ShowText("Manufacturer’s Validation Certificate");

            pdfcontent.SetFontAndSize(basefont18, 13);//设置字体和大小  
            pdfcontent.SetColorFill(new iTextSharp.text.Color(0, 2, 6));//设置字体的颜色  
            pdfcontent.SetTextMatrix(85, 751);
            pdfcontent.ShowText("Certificate No.");
            pdfcontent.SetTextMatrix(85, 735);
            pdfcontent.ShowText("Certificate Date (DD/MM/YYYY) ");
            pdfcontent.SetTextMatrix(85, 719);
            pdfcontent.ShowText("Certificate Validity (DD/MM/YYYY)");
            pdfcontent.SetTextMatrix(85, 703);
            pdfcontent.ShowText("Product");
            pdfcontent.SetTextMatrix(85, 687);       
            pdfcontent.ShowText("Serial number");
            pdfcontent.SetTextMatrix(85, 671);
            pdfcontent.ShowText("Quantity");

            // The value column at x 297 lines up row by row with the labels above, using the same
            // y values.
            pdfcontent.SetTextMatrix(297, 751);
            pdfcontent.ShowText(certNO);
            pdfcontent.SetTextMatrix(297, 735);
            pdfcontent.ShowText(certDate);
            pdfcontent.SetTextMatrix(297, 719);
            pdfcontent.ShowText(certValiDate);
            pdfcontent.SetTextMatrix(297, 703);

            // product is a shared field set here only, and printed on the row at y 703 that was
            // positioned just before.
            if(radioButton_brarilor.Checked)
            {
                product = "T Stream SU";
            }
            else if(radioButton_zallavan.Checked)
            {
                product = "VC";

            }
            else if(radioButton_jalritor.Checked)
            {
                product = "TempTrek-T1 PRO";
            }
            else if(radioButton_zx_SSP.Checked)
            {
                product = "SS+";
            }
            pdfcontent.ShowText(product);
            pdfcontent.SetTextMatrix(297, 687);
            pdfcontent.ShowText(serialNo);
            pdfcontent.SetTextMatrix(297, 671);
            // quantity is printed as it already stands. It is not set anywhere in this method.
            pdfcontent.ShowText(quantity);
            pdfcontent.SetFontAndSize(basefont18, 12);//设置字体和大小 
            pdfcontent.SetTextMatrix(85, 643);
            if(radioButton_brarilor.Checked)
            {
                pdfcontent.ShowText("Brarilor sagl certifies that the product mentioned hereafter have been thoroughly");
            }
            else if(radioButton_zallavan.Checked)
            {
                pdfcontent.ShowText("Allelin certifies that the product mentioned hereafter have been thoroughly");
            }
            else if(radioButton_jalritor.Checked)
            {
                pdfcontent.ShowText("Jalritor certifies that the product mentioned hereafter have been thoroughly");
            }
            else if(radioButton_zx_SSP.Checked)
            {
                pdfcontent.ShowText("Lab certifies that the product mentioned hereafter have been thoroughly");
            }
            pdfcontent.SetTextMatrix(85, 626);
            pdfcontent.ShowText("tested,validated and met performance accuracy specifications.");

            pdfcontent.SetFontAndSize(basefont21, 19);//设置字体和大小 
            pdfcontent.SetColorFill(iTextSharp.text.Color.BLACK);//设置字体的颜色  
            pdfcontent.SetTextMatrix(85, 601);
            pdfcontent.ShowText("REFERENCE INSTRUMENTS:");

            pdfcontent.SetFontAndSize(basefont18, 12);//设置字体和大小  
            pdfcontent.SetColorFill(new iTextSharp.text.Color(0, 2, 6));//设置字体的颜色  
            // The statement paragraph starts at y 493, below the instrument table drawn later
            // between y 533 and 593, and each line sits 16 points below the one before.
            pdfcontent.SetTextMatrix(85, 493);
            pdfcontent.ShowText("We certifies that the instrumentation listed above has been manufactured and tested for");
            pdfcontent.SetTextMatrix(85, 477);
            
            pdfcontent.ShowText("calibration accuracy to meet the published specifications of JJF 1366-2012\u00A0 \"Calibration");
            pdfcontent.SetTextMatrix(85, 461);
            pdfcontent.ShowText("Specification of Temperature Data Acquisition Instruments\".Standards of measurement");
            pdfcontent.SetTextMatrix(85, 445);
            pdfcontent.ShowText("used in the Calibration can be traceable to CNAS (China National Accreditation Service");
            pdfcontent.SetTextMatrix(85, 429);
            pdfcontent.ShowText("for Conformity Assessment) and NIST (National Institute of Standards and Technology) ");
            pdfcontent.SetTextMatrix(85, 413);
            pdfcontent.ShowText("according to Multi-Recognition Agreement.");

            pdfcontent.SetFontAndSize(basefont21, 19);//设置字体和大小 
            pdfcontent.SetColorFill(iTextSharp.text.Color.BLACK);//设置字体的颜色  
            pdfcontent.SetTextMatrix(85, 374);
            pdfcontent.ShowText("Environment Conditions");

            pdfcontent.SetTextMatrix(85, 311);
            pdfcontent.ShowText("Validation Information ");

            pdfcontent.SetFontAndSize(basefont18, 15);//设置字体和大小 
            pdfcontent.SetColorFill(new iTextSharp.text.Color(0, 2, 6));//设置字体的颜色  
            pdfcontent.SetTextMatrix(85, 351);
            // The temperature and humidity values are inserted exactly as typed, with the units
            // appended.
            pdfcontent.ShowText("Environment temperature:" + temp+"°C");
            pdfcontent.SetTextMatrix(85, 334);
            pdfcontent.ShowText("Environment relative humidity:" + humidity+"%RH");
            // The footer labels depend on the selection. Jalritor gets "Validated by" and
            // "Approved by" at y 46, matching the two signature images placed at y 30. Other
            // selections get a single "Inspector" label at y 56.
            if(radioButton_jalritor.Checked)
            {
                pdfcontent.SetTextMatrix(85, 46);
                pdfcontent.ShowText("Validated by:");
                pdfcontent.SetTextMatrix(385, 46);
                pdfcontent.ShowText("Approved by:");
            }
            else
            {
                pdfcontent.SetTextMatrix(85, 56);
                pdfcontent.ShowText("Inspector:");
            }


            // The text block is closed before any images are added, because images are drawn
            // outside a text object.
            pdfcontent.EndText();
 
            
            // The inspector signature is scaled to 15 % and placed at (170, 30), to the right of
            // the footer label.
            if (System.IO.File.Exists(path_str_en))
            {
                iTextSharp.text.Image image_en = iTextSharp.text.Image.GetInstance(path_str_en);
                image_en.ScalePercent(15);
                //设置签章位置
                image_en.SetAbsolutePosition(170, 30);
                //将图片添加至文件中
                writer.DirectContent.AddImage(image_en);
            }
            else
            { //图片文件不存在
                // On a missing image both the document and the writer are closed before returning.
                // zhengShu_buf and zs_bytes keep whatever values they held earlier.
                doc.Close();
                writer.Close();
                MessageBox.Show("签字文件不存在!");
                return 0;
            }

            // For jalritor the logo is required. A missing approver signature is skipped without
            // any message.
            if(radioButton_jalritor.Checked)
            {
                // For jalritor the logo goes at (88, 800), the spot where other selections print a
                // heading name.
                if (System.IO.File.Exists(path_str1))
                {
                    iTextSharp.text.Image image1 = iTextSharp.text.Image.GetInstance(path_str1);
                    image1.ScalePercent(60);
                    //设置签章位置
                    image1.SetAbsolutePosition(88, 800);
                    //将图片添加至文件中
                    writer.DirectContent.AddImage(image1);
                }
                else
                { //图片文件不存在
                    doc.Close();
                    writer.Close();
                    MessageBox.Show("Logo文件不存在!");
                    return 0;
                }
                if (System.IO.File.Exists(path_str2))
                {
                    iTextSharp.text.Image image2 = iTextSharp.text.Image.GetInstance(path_str2);
                    image2.ScalePercent(18);
                    //设置签章位置
                    image2.SetAbsolutePosition(470, 30);
                    //将图片添加至文件中
                    writer.DirectContent.AddImage(image2);
                }
            }
        

            // The seal is required for every selection. It is scaled to 35 % and placed at (450,
            // 100), over the lower right of the validation box.
            if (System.IO.File.Exists(path_str))
            {
                iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(path_str);
                image.ScalePercent(35);
                //设置签章位置
                image.SetAbsolutePosition(450, 100);
                //将图片添加至文件中
                writer.DirectContent.AddImage(image);
            }
            else
            { //图片文件不存在
                doc.Close();
                writer.Close();
                MessageBox.Show("鉴定章文件不存在!");
                return 0;
            }


            // Draws the reference-instrument grid. Vertical lines at x 82, 206, 305, 405 and 504
            // make four columns, and horizontal lines at y 533, 553, 573 and 593 make one header
            // row and two data rows.
            pdfcontent.SetLineWidth(0.1f);
            pdfcontent.MoveTo(82, 533);   //指定移动直线操作的坐标点    

            pdfcontent.LineTo(82, 593);
            pdfcontent.MoveTo(206, 533);
            pdfcontent.LineTo(206, 593);
            pdfcontent.MoveTo(305, 533);
            pdfcontent.LineTo(305, 593);
            pdfcontent.MoveTo(405, 533);
            pdfcontent.LineTo(405, 593);
            pdfcontent.MoveTo(82, 533);
            pdfcontent.LineTo(504, 533);
            pdfcontent.MoveTo(82, 533);
            pdfcontent.LineTo(504, 533);
            pdfcontent.MoveTo(82, 553);
            pdfcontent.LineTo(504, 553);
            pdfcontent.MoveTo(82, 573);
            pdfcontent.LineTo(504, 573);
            pdfcontent.MoveTo(504, 533);
            pdfcontent.LineTo(504, 593);
            pdfcontent.MoveTo(82, 593);//指定移动直线操作的坐标点    
            pdfcontent.LineTo(504, 593);//添加路径的起点坐标和终点坐标                   
            pdfcontent.Stroke();//关闭当前路径   

            // Second text block: column headings at y 578, in the top row of the grid, and two
            // instrument rows at y 558 and y 538.
            pdfcontent.BeginText();   //开始对文本进行操作  
            pdfcontent.SetFontAndSize(basefont18, 12);//设置字体和大小 
            pdfcontent.SetColorFill(iTextSharp.text.Color.BLACK);//设置字体的颜色 
            pdfcontent.SetTextMatrix(128,578);
            pdfcontent.ShowText("Device");
            pdfcontent.SetTextMatrix(238, 578);
            pdfcontent.ShowText("Model");
            pdfcontent.SetTextMatrix(308, 578);
            pdfcontent.ShowText("Accuracy/Volatility");
            pdfcontent.SetTextMatrix(445, 578);
            pdfcontent.ShowText("SN");
            pdfcontent.SetFontAndSize(basefont18, 11);//设置字体和大小  
            pdfcontent.SetColorFill(new iTextSharp.text.Color(0, 2, 6));//设置字体的颜色  
            pdfcontent.SetTextMatrix(88, 558);
            pdfcontent.ShowText("Thermostatic waterbath");
            pdfcontent.SetTextMatrix(232, 558);
            pdfcontent.ShowText("RTS-3010");
            pdfcontent.SetTextMatrix(338, 558);
            pdfcontent.ShowText("≤0.01°C");

            pdfcontent.SetTextMatrix(431, 558);
            pdfcontent.ShowText("19607220");
            pdfcontent.SetTextMatrix(93, 538);
            pdfcontent.ShowText("Thermometer Readout");
            pdfcontent.SetTextMatrix(226, 538);
            pdfcontent.ShowText("Fluke 1552A");
            pdfcontent.SetTextMatrix(325, 538);
            pdfcontent.ShowText("0.01°C~0.05°C");
            pdfcontent.SetTextMatrix(431, 538);
            pdfcontent.ShowText("5205004");
            pdfcontent.EndText();//结束文本的操作  

            // Draws the frame of the validation results box, from (85, 79) to (504, 300).
            pdfcontent.SetLineWidth(.5f);
            pdfcontent.MoveTo(85, 79);//指定移动直线操作的坐标点
            pdfcontent.LineTo(85, 300);
            pdfcontent.MoveTo(85, 79);//指定移动直线操作的坐标点
            pdfcontent.LineTo(504, 79);
            pdfcontent.MoveTo(504, 79);//指定移动直线操作的坐标点
            pdfcontent.LineTo(504, 300);
            pdfcontent.MoveTo(504, 300);//指定移动直线操作的坐标点
            pdfcontent.LineTo(85, 300);//添加路径的起点坐标和终点坐标
            pdfcontent.Stroke();//关闭当前路径    

            // Third text block: column headings at y 278, then six result rows at 32-point steps
            // from y 249 down to y 89. Every row prints the same fixed tolerance and result text.
            pdfcontent.BeginText();   //开始对文本进行操作  
            pdfcontent.SetFontAndSize(basefont21, 19); 
            pdfcontent.SetColorFill(iTextSharp.text.Color.BLACK);//设置字体的颜色  
            pdfcontent.SetTextMatrix(110, 278);
            pdfcontent.ShowText("Validation Points");
            pdfcontent.SetTextMatrix(283, 278);
            pdfcontent.ShowText("Tolerance");
            pdfcontent.SetTextMatrix(402, 278);
            pdfcontent.ShowText("Pass/Fail");
            pdfcontent.SetFontAndSize(basefont18, 17);//设置字体和大小  
            pdfcontent.SetColorFill(new iTextSharp.text.Color(0, 2, 6));//设置字体的颜色  
           
            pdfcontent.SetFontAndSize(basefont18, 19);
            pdfcontent.SetTextMatrix(153, 249);
            pdfcontent.ShowText("+50°C");
            pdfcontent.SetTextMatrix(289, 249);
            pdfcontent.ShowText("±0.3°C");
            pdfcontent.SetTextMatrix(410, 249);
            pdfcontent.ShowText("Pass");
            pdfcontent.SetTextMatrix(153, 217);
            pdfcontent.ShowText("+20°C");
            pdfcontent.SetTextMatrix(289, 217);
            pdfcontent.ShowText("±0.3°C");
            pdfcontent.SetTextMatrix(410, 217);
            pdfcontent.ShowText("Pass");
            pdfcontent.SetTextMatrix(153, 185);
            pdfcontent.ShowText("+5°C");
            pdfcontent.SetTextMatrix(289, 185);
            pdfcontent.ShowText("±0.3°C");
            pdfcontent.SetTextMatrix(410, 185);
            pdfcontent.ShowText("Pass");
            pdfcontent.SetTextMatrix(153, 153);
            pdfcontent.ShowText("0°C");
            pdfcontent.SetTextMatrix(289, 153);
            pdfcontent.ShowText("±0.3°C");
            pdfcontent.SetTextMatrix(410, 153);
            pdfcontent.ShowText("Pass");
            pdfcontent.SetTextMatrix(153, 121);
            pdfcontent.ShowText("-5°C");
            pdfcontent.SetTextMatrix(289, 121);
            pdfcontent.ShowText("±0.3°C");
            pdfcontent.SetTextMatrix(410, 121);
            pdfcontent.ShowText("Pass");
            pdfcontent.SetTextMatrix(153, 89);
            pdfcontent.ShowText("-20°C");
            pdfcontent.SetTextMatrix(289, 89);
            pdfcontent.ShowText("±0.3°C");
            pdfcontent.SetTextMatrix(410, 89);
            pdfcontent.ShowText("Pass");

            pdfcontent.EndText();//结束文本的操作  

            // Closing the document finishes the PDF in memoryStream. The bytes must be read only
            // after this point, or the file would be incomplete.
            doc.Close();
            writer.Close();
             

            // zhengShu_buf holds the finished certificate bytes for later use by other parts of
            // the form.
            zhengShu_buf = memoryStream.ToArray();
            memoryStream.Close();

            // The limit is 3 × 0x80 × 0x400 = 393216 bytes (384 KiB). A larger PDF resets zs_bytes
            // to 0 and returns without writing coc.pdf.
            usb_class.s_hid_config.zs_bytes = (uint)zhengShu_buf.Length;
            if (usb_class.s_hid_config.zs_bytes > (3 * 0x80 * 0x400))
            {
                usb_class.s_hid_config.zs_bytes = 0;
                MessageBox.Show("文件太大，超出384 * (1024)字节了!");
                return 0;
            }            
            // The relative path puts coc.pdf in the process's current directory and overwrites any
            // earlier copy.
            File.WriteAllBytes("coc.pdf", zhengShu_buf);
            return 1;
        }

        /// <summary>
        /// Sends left_len_fp bytes of buf_fp, starting at device address addr_fp, in packets of 50
        /// bytes each. After every packet it waits for a reply before sending the next. buf_fp must
        /// hold at least left_len_fp bytes. Returns 1 when every packet is acknowledged. Returns 0
        /// on zero length, write failure, read failure or a nonzero device error code.
        /// </summary>
        public unsafe int write_data_to_device(byte cmd, byte[] buf_fp, uint left_len_fp, uint addr_fp, byte expand_id)
        {
            int i, j;
            int start_i = 0;
            ushort cou_fp;
            ushort last_cou_fp;
            bool errgg = false;    //错误
            uint len = 0;
            int send_cou = 0;
            // Both buffers hold 65 bytes, the size passed to usb_read_data and copied into
            // s_hid_read.buf. Only the first cou_fp bytes of write_buf carry payload.
            byte[] write_buf = new byte[65];
            byte[] read_buf = new byte[65];

            // A zero length sends nothing and counts as failure.
            if (left_len_fp != 0)
            {
                // Example: left_len_fp = 120 gives send_cou = 2 full packets at addr_fp and
                // addr_fp + 50, plus last_cou_fp = 20 bytes at addr_fp + 100. A length of 100
                // gives two full packets and no remainder.
                send_cou = (int)(left_len_fp / 50);
                cou_fp = 50;
                if ((left_len_fp % 50) == 0)
                {
                    last_cou_fp = 0;
                }
                else
                {
                    last_cou_fp = (ushort)(left_len_fp % 50);
                }
                for (i = 0; i < send_cou; i++)
                {
                    for (j = 0; j < 50; j++)
                    {
                        start_i = j + i * 50;
                        write_buf[j] = buf_fp[start_i];
                    }

                    // For cmd 1, expand_id becomes 1 on the final packet only. When the length is
                    // an exact multiple of 50, that is the last full packet here. Otherwise the
                    // remainder branch below sets it.
                    if ((cmd == 1)&&(last_cou_fp == 0)&&(i + 1 == send_cou))
                    {
                        expand_id = 1;
                    }
                    
                    // The address moves ahead by the packet size after each write, so consecutive
                    // packets land at consecutive device addresses.
                    errgg = usb_class.usb_write_cmd(cmd, expand_id, addr_fp, cou_fp, write_buf, ref len);
                    addr_fp += cou_fp;
                    if (errgg)
                    {
                        // cmd 16 with expand_id 0 passes a larger wait value to usb_read_data
                        // (15000 here, against 5000 for other cases).
                        if ((cmd == 16)&&(expand_id == 0))
                        {
                            errgg = usb_class.usb_read_data(read_buf, 65, ref len, 15000);
                        }
                        else
                        {
                            errgg = usb_class.usb_read_data(read_buf, 65, ref len, 5000);
                        }
                        if (errgg)
                        {

                            // error_code is cleared, then the 65-byte reply is copied into
                            // s_hid_read.buf through a pinned pointer. A nonzero error_code
                            // afterwards ends the transfer, and the message shows that code.
                            usb_class.s_hid_read.error_code = 0;    //各命令区分
                            fixed (byte* strr = usb_class.s_hid_read.buf)
                            {
                                for (j = 0; j < 65; j++)
                                {
                                    (*(strr + j)) = read_buf[j];
                                }
                            }
                            if (usb_class.s_hid_read.error_code != 0)
                            {
                                // The message texts come from arrays indexed by worldwide_index,
                                // which selects the display language.
                                msgbox_error_show(waring_device_error_back_data_str[worldwide_index] + usb_class.s_hid_read.error_code.ToString(), error_str[worldwide_index], sure_str[worldwide_index]);
                                return 0;
                            }
                        }
                        else
                        {
                            // When a reply fails to arrive, cmd 32 returns 0 without a message.
                            // Every other command shows the read-error message first.
                            if (cmd != 32)
                            {
                                msgbox_error_show(waring_device_error_read_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
                            }
                            return 0;
                        }
                    }
                    else
                    {
                        msgbox_error_show(waring_device_error_write_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
                        return 0;
                    }
                }
                // The remainder packet copies only last_cou_fp bytes. The bytes after them in
                // write_buf still hold data from the previous packet, but cou_fp tells the device
                // how many bytes to use.
                if (last_cou_fp != 0)
                {
                    for (j = 0; j < last_cou_fp; j++)
                    {
                        start_i = j + send_cou * 50;
                        write_buf[j] = buf_fp[start_i];
                    }
                    cou_fp = last_cou_fp;
                    if (cmd == 1)
                    {
                        expand_id = 1;  //协议，写时带数据校验需要加此协议
                    }
                    errgg = usb_class.usb_write_cmd(cmd, expand_id, addr_fp, cou_fp, write_buf, ref len);
                    if (errgg)
                    {
                        // The remainder packet uses shorter wait values than the full packets:
                        // 3000 for cmd 16 with expand_id 0, and 500 otherwise.
                        if ((cmd == 16) && (expand_id == 0))
                        {
                            errgg = usb_class.usb_read_data(read_buf, 65, ref len, 3000);
                        }
                        else
                        {
                            errgg = usb_class.usb_read_data(read_buf, 65, ref len, 500);
                        }
                        if (errgg)
                        {
                            usb_class.s_hid_read.error_code = 0;    //各命令区分
                            fixed (byte* strr = usb_class.s_hid_read.buf)
                            {
                                for (j = 0; j < 65; j++)
                                {
                                    (*(strr + j)) = read_buf[j];
                                }
                            }
                            if (usb_class.s_hid_read.error_code != 0)
                            {
                                msgbox_error_show(waring_device_error_back_data_str[worldwide_index] + usb_class.s_hid_read.error_code.ToString(),error_str[worldwide_index],sure_str[worldwide_index]);
                                return 0;
                            }
                        }
                        else
                        {
                            if (cmd != 32)
                            {
                                msgbox_error_show(waring_device_error_read_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
                            }
                            return 0;
                        }
                    }
                    else
                    {
                        msgbox_error_show(waring_device_error_write_data_str[worldwide_index], error_str[worldwide_index], sure_str[worldwide_index]);
                        return 0;
                    }
                }
            }
            else
            {
                return 0;
            }
            // Reached only after every full packet and any remainder were written and acknowledged
            // with a zero error code.
            return 1;
        }
    }
}
