/*
 * Serializable data object that keeps each value in a private field behind a public pass-through
 * property, with validation rules declared as data annotation attributes whose messages are looked
 * up in Resources.RalvaroContent. The properties only store and return their field, so the rules
 * take effect only when a caller runs a DataAnnotations validator over the object. A new instance
 * starts with a fresh GUID string in _KAYITDAMGA, _CIHAZGRUBU at 1, an empty _ACIKLAMA, _SECIM
 * false and _TRANSFERDENSONRADOSYASIL true.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace JalviZo.DTO
{
    /// <summary>
    /// Serialization through this attribute works on the private double-underscore fields, so
    /// renaming one of them changes the serialized shape.
    /// </summary>
    [global::System.Serializable]
    public class GNL_CIHAZBASLIKDTO
    {
        private int __ID;

        private bool? __SECIM = false;

        private int __CIHAZGRUBU = 1;

        private string __ACIKLAMA = "";

        private string __EXEDOSYAADI;

        private string __TXTDOSYAADI;

        private string __AYRACKAREKTERI;
 
        private bool? __TRANSFERDENSONRADOSYASIL = true;

        /// <summary>
        /// Guid.NewGuid().ToString() gives the 36-character hyphenated form, so each instance
        /// starts with its own stamp unless a caller overwrites it.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();
 
        /// <summary>
        /// An int is never null, so Required accepts any value here, including the default 0.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]        
        public int _ID
        {
            get
            {
                return this.__ID;

            }
            set
            {
                this.__ID = value;
            }
        }
 

        public bool? _SECIM
        {
            get
            {
                return this.__SECIM;

            }
            set
            {
                this.__SECIM = value;
            }
        }
 

        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _CIHAZGRUBU
        {
            get
            {
                return this.__CIHAZGRUBU;

            }
            set
            {
                this.__CIHAZGRUBU = value;
            }
        }

  
        /// <summary>
        /// By default Required rejects null, empty and whitespace-only strings, so the initial
        /// empty string fails until a description of at most 50 characters that is not all
        /// whitespace is set.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _ACIKLAMA
        {
            get
            {
                return this.__ACIKLAMA;

            }
            set
            {
                this.__ACIKLAMA = value;
            }
        }
  
        [MaxLength(255, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg255")]
        public string _EXEDOSYAADI
        {
            get
            {
                return this.__EXEDOSYAADI;

            }
            set
            {
                this.__EXEDOSYAADI = value;
            }
        }

        [MaxLength(255, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg255")]
        public string _TXTDOSYAADI
        {
            get
            {
                return this.__TXTDOSYAADI;

            }
            set
            {
                this.__TXTDOSYAADI = value;
            }
        }
 

        /// <summary>
        /// MaxLength lets null through and allows up to 3 characters; a longer separator fails with
        /// the MaxMsg3 message.
        /// </summary>
        [MaxLength(3, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg3")]
        public string _AYRACKAREKTERI
        {
            get
            {
                return this.__AYRACKAREKTERI;

            }
            set
            {
                this.__AYRACKAREKTERI = value;
            }
        }
        public bool? _TRANSFERDENSONRADOSYASIL
        {
            get
            {
                return this.__TRANSFERDENSONRADOSYASIL;

            }
            set
            {
                this.__TRANSFERDENSONRADOSYASIL = value;
            }
        }
         
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA
        {
            get
            {
                return this.__KAYITDAMGA;

            }
            set
            {
                this.__KAYITDAMGA = value;
            }
        }
 
 
    }
}
