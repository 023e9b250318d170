/*
 * Model with one property for each input kind (text, number, float, checkbox, dropdown,
 * autocomplete, radio and password) plus a list of FluidGridLine rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.UC.Portal.Models
{
    public class FluidComponents
    {
        /// <summary>
        /// PasswordInput starts as an empty string rather than null. Required still rejects it
        /// until a value is entered.
        /// </summary>
        public FluidComponents()
        {
            PasswordInput = string.Empty;
        }

        public List<FluidGridLine> GridExample { get; set; }

        [Display(Name = "Text Input")]
        [Required(ErrorMessage = "Required")]
        public string TextInput { get; set; }

        /// <summary>
        /// Range allows only 0 through 5 inclusive.
        /// </summary>
        [Display(Name = "Numeric Input")]
        [Range(0, 5, ErrorMessage = "Range is between 0 and 5")]
        public int NumericInput { get; set; }

        [Display(Name = "Float Input")]
        public float FloatInput { get; set; }

        [Display(Name = "Checkbox Input")]
        public bool CheckboxComponent { get; set; }

        [Display(Name = "Drowpdown Input")]
        public String DropdownComponent { get; set; }

        public List<String> DropdownValuesList { get; set; }

        [Display(Name = "Autocomplete Input")]
        public String AutocompleteComponent { get; set; }

        [Display(Name = "Radio Input")]
        public String RadioInput { get; set; }

        [Display(Name = "Password")]
        [Required(ErrorMessage = "Required")]
        public string PasswordInput { get; set; }
    }
}
