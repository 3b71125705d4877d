/*
 * Bundles a button tag id, a date selection and a list of type codes into one argument. DateInfo
 * is a field that starts as a new SelectDateInfo. The parameterless and two-argument constructors
 * keep that instance, while the three-argument one replaces it with the caller's value, which may
 * be null. TypeCode stays null after the parameterless constructor.
 */
using GalvaTec.Common.Control.Core;
using System;
using System.Collections.Generic;

namespace EvleBex.Talravel.UI.Approval.Core.Common
{
    public class LoadLayoutPara
    {
        public LoadLayoutPara(string buttonTagId, SelectDateInfo dateInfo, List<string> typeCode)
        {
            this.ButtonTagID = buttonTagId;
            this.DateInfo = dateInfo;
            this.TypeCode = typeCode;
        }
        public LoadLayoutPara(string buttonTagId, List<string> typeCode)
        {
            this.ButtonTagID = buttonTagId;
            this.TypeCode = typeCode;
        }
        public LoadLayoutPara()
        {
        }

        public string ButtonTagID { get; set; }

        public SelectDateInfo DateInfo = new SelectDateInfo();

        public List<string> TypeCode { get; set; }
    }
}
