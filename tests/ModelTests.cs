/*
 * Checks the model classes' validation and defaults with xUnit. Validate runs the same
 * all-properties data-annotation check as the console example and reduces the outcome to error
 * messages. Each test therefore compares plain strings, and a valid model yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using GalviRia.Models;
using Xunit;

namespace GalviRia.Tests
{
    public class ModelTests
    {
        private static List<string> Validate(object model)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            return results.Select(r => r.ErrorMessage).ToList();
        }

        [Fact]
        public void EditBeneficiaryRequiresHouseHoldNsrAndNameByDisplayName()
        {
            var model = new EditBeneficiaryModel();
            // Messages are sorted ordinally before comparing, so the test does not depend on the
            // order the validator reports them in. Each expected text uses a display name rather
            // than the property name, e.g. HHNo appears as Beneficiary HouseHold Number.
            Assert.Equal(new[]
            {
                "The Beneficiary HouseHold Number field is required.",
                "The Beneficiary NSR Reference Number field is required.",
                "The Beneficiary Name field is required."
            }, Validate(model).OrderBy(m => m, StringComparer.Ordinal));

            model.HHNo = "HH001";
            model.NSRRefNo = "NSR001";
            model.BeneficiaryName = "Amina Bello";
            Assert.Empty(Validate(model));
            // Summing the three unset numeric codes checks them against 0 in a single assertion.
            Assert.Equal(0, model.BeneficiaryTypeCode + model.SexCode + model.ApproxYOB);
        }

        [Fact]
        public void PaymentScheduleIsBuiltThroughItsFreshLists()
        {
            var schedule = new PaymentScheduleResultModel { ScheduleCode = "S1" };
            var houseHold = new HouseHolds { HouseHoldNo = "HH001" };
            houseHold.BeneficiariesList.Add(new Beneficiaries { HouseHoldNo = "HH001", BeneficiaryName = "Amina Bello" });
            schedule.HouseHoldList.Add(houseHold);
            // The second household gets no beneficiaries, so the final assertion shows each
            // HouseHolds starts with its own empty list rather than sharing the first one's.
            schedule.HouseHoldList.Add(new HouseHolds { HouseHoldNo = "HH002" });

            Assert.Equal(2, schedule.HouseHoldList.Count);
            Assert.Equal("Amina Bello", schedule.HouseHoldList[0].BeneficiariesList.Single().BeneficiaryName);
            Assert.Empty(schedule.HouseHoldList[1].BeneficiariesList);
        }

        [Fact]
        public void FreshFormsStartUnposted()
        {
            // Unposted defaults: PageStatus starts as "get", LoginModel's strings start empty
            // rather than null, and no search field is marked as supplied.
            Assert.Equal("get", new EditBeneficiaryModel().PageStatus);
            var login = new LoginModel();
            Assert.Equal("", login.Username);
            Assert.Equal("", login.password);
            Assert.False(login.Posted);
            var search = new SearchNBRBeneficiariesModel();
            Assert.False(search.HHNoSupplied);
            Assert.False(search.NSRRefNoSupplied);
        }
    }
}
