/*
 * Holds a certificate's number, report ID and test date, with the number and date each kept as
 * text and as a typed value.
 */
using System;

namespace Weltedex.CRS_NET
{
    public struct CertificateData
    {
        public string NrText;
        public int Nr;
        public int ReportId;
        public string TestDateText;
        public DateTime TestDate;
    }
}
