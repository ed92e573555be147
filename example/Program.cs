/*
 * Builds sample models in a console run: one beneficiary edit is validated before and after its
 * name is filled in, then a payment schedule is assembled from households and beneficiaries and
 * printed as a nested listing. Report is the one validation path and prints each error message
 * under a valid or invalid line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using GalviRia.Models;

namespace GalviRia.Example
{
    public static class Program
    {
        public static void Main()
        {
            // A beneficiary edit posted twice: first with the name left empty, then complete.
            var post = new EditBeneficiaryModel { HHNo = "HH001", NSRRefNo = "NSR001", PageStatus = "post" };
            // The same instance is reported twice, so the difference between the two outputs comes
            // only from setting BeneficiaryName.
            Report(post);
            post.BeneficiaryName = "Amina Bello";
            Report(post);

            // A payment schedule with its households and their beneficiaries.
            var schedule = new PaymentScheduleResultModel { ScheduleCode = "S2026-12", PSPCode = "PSP01", PaymentAmount = 10000m };
            var first = new HouseHolds { HouseHoldNo = "HH001", State = "Kano" };
            // BeneficiariesList is added to straight away, so a new HouseHolds must already hold a
            // list; the second household gets nothing added and prints a count of 0.
            first.BeneficiariesList.Add(new Beneficiaries { HouseHoldNo = "HH001", BeneficiaryName = "Amina Bello", BeneficiaryGender = "F" });
            first.BeneficiariesList.Add(new Beneficiaries { HouseHoldNo = "HH001", BeneficiaryName = "Musa Bello", BeneficiaryGender = "M" });
            schedule.HouseHoldList.Add(first);
            schedule.HouseHoldList.Add(new HouseHolds { HouseHoldNo = "HH002", State = "Kaduna" });

            Console.WriteLine("Schedule {0} for {1}, {2} each:", schedule.ScheduleCode, schedule.PSPCode, schedule.PaymentAmount);
            foreach (var houseHold in schedule.HouseHoldList)
            {
                Console.WriteLine("  Household {0} ({1}): {2} beneficiaries", houseHold.HouseHoldNo, houseHold.State, houseHold.BeneficiariesList.Count);
                foreach (var beneficiary in houseHold.BeneficiariesList)
                {
                    Console.WriteLine("    {0} ({1})", beneficiary.BeneficiaryName, beneficiary.BeneficiaryGender);
                }
            }
        }

        private static void Report(EditBeneficiaryModel model)
        {
            var results = new List<ValidationResult>();
            // Passing true checks every property's attributes, not only required ones; errors are
            // appended to results, which stays empty when valid is true.
            bool valid = Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            Console.WriteLine("Beneficiary {0}: {1}", model.HHNo, valid ? "valid" : "invalid");
            foreach (var result in results)
            {
                Console.WriteLine("  " + result.ErrorMessage);
            }
        }
    }
}
