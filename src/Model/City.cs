/*
 * Entity Framework entity for a city that belongs to one governorate through GovernorateId and its
 * Governorate navigation. It lists its sites in a collection that the constructor starts empty, so
 * a new city can take sites before it is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace EquationBuilderTest.Model
{
    public class City
    {
        public City()
        {
            this.Site = new HashSet<Site>();
        }

        public int CityId { get; set; }
        public int GovernorateId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime CreationDate { get; set; }
        public byte DeleteStatus { get; set; }

        public virtual Governorate Governorate { get; set; }
        public virtual ICollection<Site> Site { get; set; }
    }
}
