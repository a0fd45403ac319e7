/*
 * Turns a file path and a line-based text report into a MediaInfo whose Text is a readable summary
 * and whose format, bitrate, sampling rate and channel fields are filled from the report. It first
 * writes a header from the file system (name, extension, size, modified and created times). It
 * then walks the report one line at a time, adding each section heading once. Each line is checked
 * against an ordered chain of prefix tests, and the first match adds a localized label and the
 * value. Local flags carry state between lines: which headings are already out, whether the audio
 * marker has been seen, and whether unmatched lines should be copied verbatim.
 */
using System;
using System.Globalization;
using System.IO;
using Resources;

namespace FreeFLACToMP3Converter4dots
{
    public partial class frmMain : CustomForm
    {

        /// <summary>
        /// Details must not be null, since Replace is called on it. FileName must name an existing
        /// file, because FileInfo.Length throws FileNotFoundException otherwise. Parse failures in
        /// the numeric branches are not caught here and leave the method.
        /// </summary>
        private MediaInfo ReadMediaInfo(string FileName, string Details)
        {
            MediaInfo objNewMediaInfo = new MediaInfo();
            string strText = "";
            // The replacement is made once, before parsing. Both the line reader and the later
            // Details.IndexOf marker searches therefore see the rewritten text.
            Details = Details.Replace(Strings.Get(6212), Strings.Get(6362));
            StringReader sr = new StringReader(Details);
            string strLine = null;
            bool blnGeneralHeadingShown = false;
            bool blnLastHeadingWasInvalid = false;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(FileName);
            strText += Localizer.Translate(Strings.Get(6373)) + Strings.Get(6406);
            strText += Localizer.Translate(Strings.Get(6415)) + Strings.Get(3819) + FileName + Strings.Get(6432);
            strText += Localizer.Translate(Strings.Get(6437)) + Strings.Get(3819) + Path.GetExtension(FileName) + Strings.Get(6432);
            // Decimal division keeps the fraction. For example, 3,145,728 bytes gives 3072 KB and
            // 3 MB, each formatted with the same format string.
            decimal dblFileSizeKB = fileInfo.Length / new decimal(1024);
            decimal dblFileSizeMB = dblFileSizeKB / new decimal(1024);
            strText += Localizer.Translate(Strings.Get(6456)) + Strings.Get(3819) + dblFileSizeKB.ToString(Strings.Get(6485)) + Strings.Get(6432);
            strText += Localizer.Translate(Strings.Get(6494)) + Strings.Get(3819) + dblFileSizeMB.ToString(Strings.Get(6485)) + Strings.Get(6432);
            strText += Localizer.Translate(Strings.Get(6523)) + Strings.Get(3819) + fileInfo.LastWriteTime.ToString() + Strings.Get(6432);
            strText += Localizer.Translate(Strings.Get(6550)) + Strings.Get(3819) + fileInfo.CreationTime.ToString() + Strings.Get(6432);
            strText += Strings.Get(6406);

            bool blnVideoHeadingShown = false;
            bool blnAudioHeadingShown = false;
            bool blnAudioSectionOpen = false;
            while ((strLine = sr.ReadLine()) != null)
            {
                // The flag is never cleared once set. The bitrate, sampling-rate and channel
                // branches below are ignored for lines that come before the first line containing
                // this marker.
                if (strLine.Contains(Strings.Get(6577)))
                    blnAudioSectionOpen = true;

                if (strLine.StartsWith(Strings.Get(6622)) && !blnGeneralHeadingShown)
                {
                    strText += Localizer.Translate(Strings.Get(6647)) + Strings.Get(6406);
                    blnLastHeadingWasInvalid = false;
                    blnGeneralHeadingShown = true;
                }

                if (strLine.StartsWith(Strings.Get(6666)) && !blnVideoHeadingShown)
                {
                    strText += Strings.Get(6432) + Localizer.Translate(Strings.Get(6697)) + Strings.Get(6406);
                    blnVideoHeadingShown = true;
                }

                if (strLine.StartsWith(Strings.Get(6732)) && !blnAudioHeadingShown)
                {
                    strText += Strings.Get(6432) + Localizer.Translate(Strings.Get(6763)) + Strings.Get(6406);
                    blnAudioHeadingShown = true;
                    blnLastHeadingWasInvalid = false;
                }

                // Every branch takes the value from one character past the first match of the
                // separator string. If the separator is missing, IndexOf returns -1 and
                // Substring(0) yields the whole line.
                if (strLine.StartsWith(Strings.Get(6798)))
                {
                    int intIndex = strLine.IndexOf(Strings.Get(6833));
                    // The value is followed by the label/value separator rather than the
                    // line-ending string. Whatever is appended next therefore continues after it.
                    strText += strLine.Substring(intIndex + 1) + Strings.Get(3819);
                    blnLastHeadingWasInvalid = false;
                }
                else if (strLine.StartsWith(Strings.Get(6836)))
                {
                    blnLastHeadingWasInvalid = false;
                }
                else if (strLine.StartsWith(Strings.Get(6867)))
                {
                    // The continue skips the verbatim-copy check at the end of the loop, so this
                    // line is not added twice. Lines after it are copied raw until a recognised
                    // prefix clears the flag.
                    int intIndex = strLine.IndexOf(Strings.Get(6833));
                    strText += strLine.Substring(intIndex + 1) + Strings.Get(6432);
                    blnLastHeadingWasInvalid = true;
                    continue;
                }
                else if (strLine.StartsWith(Strings.Get(6904)))
                {
                    // Unlike the other branches, this one appends the whole line without splitting
                    // at the separator.
                    strText += strLine + Strings.Get(6432);
                    blnLastHeadingWasInvalid = false;
                }
                else if (strLine.StartsWith(Strings.Get(6933)))
                {
                    int intIndex = strLine.IndexOf(Strings.Get(6833));
                    strText += Localizer.Translate(Strings.Get(6954)) + Strings.Get(3819) + strLine.Substring(intIndex + 1) + Strings.Get(6432);
                    blnLastHeadingWasInvalid = false;
                }
                else if (strLine.StartsWith(Strings.Get(6666)))
                {
                    int intIndex = strLine.IndexOf(Strings.Get(6833));
                    strText += Localizer.Translate(Strings.Get(6969)) + Strings.Get(3819) + strLine.Substring(intIndex + 1) + Strings.Get(6432);
                    objNewMediaInfo.VideoFormat = strLine.Substring(intIndex + 1);
                    // Searches the whole report for its first occurrence, not the current line.
                    // intIndexEnd is searched from intIndexStart, and the details are shown only
                    // when both markers are present.
                    int intIndexStart = Details.IndexOf(Strings.Get(6994));
                    int intIndexEnd = intIndexStart < 0 ? -1 : Details.IndexOf(Strings.Get(6189), intIndexStart);
                    if (intIndexEnd >= 0)
                        strText += Localizer.Translate(Strings.Get(7025)) + Strings.Get(3819) + Details.Substring(intIndexStart + Strings.Get(6994).Length, intIndexEnd - intIndexStart - Strings.Get(6994).Length) + Strings.Get(6406);
                    blnLastHeadingWasInvalid = false;
                }
                else if (strLine.StartsWith(Strings.Get(7048)))
                {
                    blnLastHeadingWasInvalid = false;
                    int intIndex = strLine.IndexOf(Strings.Get(6833));
                    // The fixed culture from the resource string controls decimal parsing no
                    // matter what the user's locale is. The same bits-per-second value is shown on
                    // two scales: 128000 gives 128 via /1000 and 125 via /1024.
                    decimal dblBitrate = decimal.Parse(strLine.Substring(intIndex + 1), new CultureInfo(Strings.Get(4684)));
                    decimal dblBitrateKB = dblBitrate / new decimal(1024);
                    decimal dblBitratekbps = dblBitrate / new decimal(1000);
                    strText += Localizer.Translate(Strings.Get(7081)) + Strings.Get(3819) + dblBitratekbps.ToString(Strings.Get(7110)) + Strings.Get(6432);

                    strText += Localizer.Translate(Strings.Get(7117)) + Strings.Get(3819) + dblBitrateKB.ToString(Strings.Get(7158)) + Strings.Get(6432);
                }
                else if (strLine.StartsWith(Strings.Get(7167)))
                {
                    blnLastHeadingWasInvalid = false;
                    int intIndex = strLine.IndexOf(Strings.Get(6833));
                    strText += Localizer.Translate(Strings.Get(7196)) + Strings.Get(3819) + strLine.Substring(intIndex + 1) + Strings.Get(6432);
                }
                else if (strLine.StartsWith(Strings.Get(7207)))
                {
                    blnLastHeadingWasInvalid = false;
                    int intIndex = strLine.IndexOf(Strings.Get(6833));
                    strText += Localizer.Translate(Strings.Get(7238)) + Strings.Get(3819) + strLine.Substring(intIndex + 1) + Strings.Get(6432);
                }
                else if (strLine.StartsWith(Strings.Get(7251)))
                {
                    blnLastHeadingWasInvalid = false;
                    int intIndex = strLine.IndexOf(Strings.Get(6833));
                    strText += Localizer.Translate(Strings.Get(7276)) + Strings.Get(3819) + strLine.Substring(intIndex + 1) + Strings.Get(6432);
                }
                else if (strLine.StartsWith(Strings.Get(7325)))
                {
                    blnLastHeadingWasInvalid = false;
                    int intIndex = strLine.IndexOf(Strings.Get(6833));
                    strText += Localizer.Translate(Strings.Get(7356)) + Strings.Get(3819) + strLine.Substring(intIndex + 1) + Strings.Get(6432);
                }
                else if (strLine.StartsWith(Strings.Get(6732)))
                {
                    blnLastHeadingWasInvalid = false;
                    int intIndex = strLine.IndexOf(Strings.Get(6833));
                    strText += Localizer.Translate(Strings.Get(7369)) + Strings.Get(3819) + strLine.Substring(intIndex + 1) + Strings.Get(6432);
                    objNewMediaInfo.AudioFormat = strLine.Substring(intIndex + 1);
                    // This is the same extraction as in the video branch but with a different
                    // start marker and the shared end marker. Because each marker search starts
                    // from the beginning of Details, only the first occurrence is ever shown.
                    int intIndexStart = Details.IndexOf(Strings.Get(7394));
                    int intIndexEnd = intIndexStart < 0 ? -1 : Details.IndexOf(Strings.Get(6189), intIndexStart);
                    if (intIndexEnd >= 0)
                        strText += Localizer.Translate(Strings.Get(7425)) + Strings.Get(3819) + Details.Substring(intIndexStart + Strings.Get(7394).Length, intIndexEnd - intIndexStart - Strings.Get(7394).Length) + Strings.Get(6406);
                }
                else if (blnAudioSectionOpen && strLine.StartsWith(Strings.Get(7448)))
                {
                    blnLastHeadingWasInvalid = false;
                    int intIndex = strLine.IndexOf(Strings.Get(6833));
                    decimal dblBitrate = decimal.Parse(strLine.Substring(intIndex + 1), new CultureInfo(Strings.Get(4684)));
                    decimal dblBitratekbps = dblBitrate / new decimal(1000);
                    strText += Localizer.Translate(Strings.Get(7481)) + Strings.Get(3819) + dblBitratekbps.ToString(Strings.Get(7110)) + Strings.Get(6432);
                    objNewMediaInfo.Bitrate = dblBitratekbps;
                }
                else if (blnAudioSectionOpen && strLine.StartsWith(Strings.Get(7522)))
                {
                    blnLastHeadingWasInvalid = false;
                    int intIndex = strLine.IndexOf(Strings.Get(6833));
                    string strSamplingRate = strLine.Substring(intIndex + 1);
                    // The sampling rate is stored exactly as parsed, with no scaling, unlike the
                    // bitrate above.
                    decimal dblSamplingRate = decimal.Parse(strSamplingRate, new CultureInfo(Strings.Get(4684)));
                    strText += Localizer.Translate(Strings.Get(7549)) + Strings.Get(3819) + dblSamplingRate.ToString(Strings.Get(7110)) + Strings.Get(6432);
                    objNewMediaInfo.SamplingRate = dblSamplingRate;
                }
                else if (blnAudioSectionOpen && strLine.StartsWith(Strings.Get(7598)))
                {
                    blnLastHeadingWasInvalid = false;
                    int intIndex = strLine.IndexOf(Strings.Get(6833));
                    strText += Localizer.Translate(Strings.Get(7623)) + Strings.Get(3819) + strLine.Substring(intIndex + 1) + Strings.Get(6432);
                    // The match is an exact string comparison. Any value other than this one,
                    // including one with extra spaces, gets the second resource string.
                    if (strLine.Substring(intIndex + 1) == Strings.Get(3333))
                        objNewMediaInfo.Channels = Strings.Get(7660);
                    else
                        objNewMediaInfo.Channels = Strings.Get(7673);
                }
                else if (strLine.StartsWith(Strings.Get(7682)))
                {
                    blnLastHeadingWasInvalid = false;
                    // This branch opens its own heading before the duration, and it does so every
                    // time a matching line appears, since no flag guards it.
                    strText += Strings.Get(6432) + Localizer.Translate(Strings.Get(7701)) + Strings.Get(6406);
                    int intIndex = strLine.IndexOf(Strings.Get(6833));
                    // The cast drops the fraction: 3725.9 becomes 3725 seconds, which is shown as
                    // 1, 2 and 5 in the three fields. Only the Hours, Minutes and Seconds
                    // components are printed, so 90000 seconds has Days 1 and shows hours as 1.
                    int intStreamSeconds = (int)decimal.Parse(strLine.Substring(intIndex + 1), new CultureInfo(Strings.Get(4684)));
                    TimeSpan ts = new TimeSpan(0, 0, intStreamSeconds);
                    strText += Localizer.Translate(Strings.Get(7736)) + Strings.Get(3819)
                        + ts.Hours.ToString(Strings.Get(3826)) + Strings.Get(3848)
                        + ts.Minutes.ToString(Strings.Get(3826)) + Strings.Get(3848)
                        + ts.Seconds.ToString(Strings.Get(3826)) + Strings.Get(6432);
                }
                else if (strLine.StartsWith(Strings.Get(7773)))
                {
                    blnLastHeadingWasInvalid = false;
                    int intIndex = strLine.IndexOf(Strings.Get(6833));
                    // The value is compared exactly with one resource string to choose between two
                    // localized words. Anything else selects the second word.
                    strText += Localizer.Translate(Strings.Get(7796)) + Strings.Get(3819)
                        + (strLine.Substring(intIndex + 1) == Strings.Get(3330) ? Localizer.Translate(Strings.Get(7824)) : Localizer.Translate(Strings.Get(7813)))
                        + Strings.Get(6432);
                }
                else if (strLine.StartsWith(Strings.Get(7833)))
                {
                    blnLastHeadingWasInvalid = false;
                    int intIndex = strLine.IndexOf(Strings.Get(6833));
                    strText += Localizer.Translate(Strings.Get(7856)) + Strings.Get(3819) + strLine.Substring(intIndex + 1) + Strings.Get(6432);
                }

                if (blnLastHeadingWasInvalid)
                {
                    strText += strLine + Strings.Get(6432);
                }
            }

            // MediaInfo fields whose prefixes never appeared in the report are left at whatever
            // the MediaInfo constructor set.
            objNewMediaInfo.Text = strText;
            return objNewMediaInfo;
        }
    }
}
