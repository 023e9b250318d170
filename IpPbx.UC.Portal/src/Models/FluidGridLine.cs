/*
 * Describes one row of an editable grid, with columns of several input kinds, each carrying its
 * label and validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.UC.Portal.Models
{
    public class FluidGridLine
    {
        /// <summary>
        /// Every new row starts with the same four fixed dropdown values.
        /// </summary>
        public FluidGridLine()
        {
            DropdownValuesList = new List<string> { "Value 1", "Value 2", "Value 3", "Value 4" };
        }

        [Display(Name = "Text Input")]
        [Required(ErrorMessage = "Required")]
        public string StringColumn { get; set; }

        /// <summary>
        /// Range allows only 0 through 5 inclusive.
        /// </summary>
        [Display(Name = "Numeric Input")]
        [Range(0, 5, ErrorMessage = "Range is between 0 and 5")]
        public int IntColumn { get; set; }

        [Display(Name = "Checkbox Input")]
        public bool BooleanColumn { get; set; }

        [Display(Name = "Float Input")]
        public float FloatColumn { get; set; }

        [Display(Name = "Multiline Input")]
        public string MultilineColumn { get; set; }

        public int? Id { get; set; }

        [Display(Name = "Dropdown Input")]
        public String DropdownComponent { get; set; }

        public List<String> DropdownValuesList { get; set; }
    }
}
