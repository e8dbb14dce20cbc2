/*
 * These tests cover the forms validated with DataAnnotations and the projections from entities to
 * form, view and OMS records. They also cover a BotInfo round trip through the EF Core in-memory
 * provider and GraylogConfig reading environment variables. The Errors helper returns the
 * validation messages sorted, so assertions do not depend on the order of attributes. Each
 * database context in the bot test uses a GUID-named store, and the Graylog test clears its
 * variables in a finally block.
 */
using System.ComponentModel.DataAnnotations;
using Dravotra.Utilisateurs.Models.Config;
using Dravotra.Utilisateurs.Models.Dto;
using Dravotra.Utilisateurs.Models.Dto.Agences;
using Dravotra.Utilisateurs.Models.Dto.Annuaire;
using Dravotra.Utilisateurs.Models.Dto.GestionRoleDravotra;
using Dravotra.Utilisateurs.Models.Dto.OMS;
using Dravotra.Utilisateurs.Models.Entities;
using Gelf.Extensions.Logging;
using Microsoft.EntityFrameworkCore;

namespace Dravotra.Utilisateurs.Models.Tests;

public class FormsAndRecordsTests
{
    private static string[] Errors(object form)
    {
        var results = new List<ValidationResult>();
        // With validateAllProperties false, Validator checks only [Required]. Passing true is what
        // brings in format checks such as the email check.
        Validator.TryValidateObject(form, new ValidationContext(form), results, validateAllProperties: true);
        return results.Select(r => r.ErrorMessage!).Order().ToArray();
    }

    /// <summary>
    /// This form passes every check. Each test changes one field to provoke a single message.
    /// </summary>
    private static EditUserData ValidUserForm() => new()
    {
        IdAgence = "A1", Nom = "Dupont", Prenom = "Jeanne", Email = "jeanne.dupont@dravotra.fr",
        RolePortail = "R", ServiceId = "S1", TypeContratId = "T1", PosteId = "P1",
    };

    // Job 11
    [Fact]
    public void The_user_form_lists_what_is_missing_and_is_filled_from_a_user()
    {
        // An empty form reports both "- Email" and "- Email invalide", so the format check also
        // fails on a missing email. Nine messages in all are expected.
        Assert.Equal(
            ["- Agence", "- Email", "- Email invalide", "- Nom", "- Poste", "- Prénom", "- Rôle portail", "- Service / Sous-traitant", "- Type de contrat"],
            Errors(new EditUserData()));

        // The user has two links and two roles. The form is expected to take the service of the
        // main agency A1's link (listed second) and the role of the Portail tool, not the LoGik
        // one.
        var user = new User
        {
            Id = "U1", Identifiant = "jdupont", Nom = "Dupont", Prenom = "Jeanne", Email = "j@dravotra.fr", IdAgencePrincipale = "A1",
            PosteId = "P1", TypeContratId = "T1", EntrepriseExtId = "E1", AuthenticatorEnabled = true,
            UserAgenceLinks = [new UserAgenceLink { IdAgence = "A2", IdService = "S2" }, new UserAgenceLink { IdAgence = "A1", IdService = "S1" }],
            Roles = [new Role { RoleFullName = "Logik", RoleIdentityValue = "A1", Tool = EDravotraTool.LoGik }, new Role { RoleFullName = "Portail", RoleIdentityValue = "A1", Tool = EDravotraTool.Portail }],
        };
        EditUserData form = new EditUserData().Mapper.Compile()(user);

        Assert.Equal(("A1", "S1", "Portail", "E1", true), (form.IdAgence, form.ServiceId, form.RolePortail, form.SousTraitantId, form.MFAEnabled));
    }

    [Fact]
    public void The_user_form_checks_the_email_and_wants_a_service_or_a_subcontractor()
    {
        Assert.Empty(Errors(ValidUserForm()));
        EditUserData longDomain = ValidUserForm();
        // A long top-level domain is accepted.
        longDomain.Email = "jeanne.dupont@dravotra.travel";
        Assert.Empty(Errors(longDomain));
        // Three addresses are rejected: one without a top-level domain, one with a space, and one
        // without @. Each gives only the format message.
        foreach (string email in new[] { "jeanne@dravotra", "jeanne dupont@dravotra.fr", "jeanne.dravotra.fr" })
        {
            EditUserData form = ValidUserForm();
            form.Email = email;
            Assert.Equal(["- Email invalide"], Errors(form));
        }

        EditUserData subcontracted = ValidUserForm();
        // A blank service counts as missing. A subcontractor then satisfies the same requirement.
        subcontracted.ServiceId = " ";
        Assert.Equal(["- Service / Sous-traitant"], Errors(subcontracted));
        subcontracted.SousTraitantId = "E1";
        Assert.Empty(Errors(subcontracted));
    }

    // Job 12
    [Fact]
    public void The_role_forms_want_a_role_and_the_dashboards_carry_their_service()
    {
        // Each of the three role forms has a single required role field.
        Assert.Equal(["- Rôle"], Errors(new EditRolePortailData()));
        Assert.Equal(["- Rôle"], Errors(new EditRoleOmsData()));
        Assert.Equal(["- Rôle"], Errors(new EditRoleQHSEData()));
        Assert.Empty(Errors(new EditRoleQHSEData { RoleQHSE = "R" }));

        var tdb = new TableauDeBord { Id = "T1", Code = "C1", Name = "Suivi", ServiceId = "S1", Service = new Service { Name = "RH" } };
        // The projection flattens the dashboard's Service.Name into ServiceName.
        TdBEditRolePortailViewModel row = new TdBEditRolePortailViewModel().Mapper.Compile()(tdb);
        Assert.Equal(("T1", "C1", "Suivi", "S1", "RH"), (row.Id, row.Code, row.Name, row.ServiceId, row.ServiceName));
    }

    [Fact]
    public void The_portail_role_form_wants_a_service_only_when_it_has_one()
    {
        var form = new EditRolePortailData { RolePortail = "R", HasService = true };
        // The service is required only while HasService is true.
        Assert.Equal(["- Service"], Errors(form));
        form.ServiceId = "S1";
        Assert.Empty(Errors(form));
        Assert.Empty(Errors(new EditRolePortailData { RolePortail = "R" }));
    }

    /// <summary>
    /// A new agency is built on each call, so each mapper gets its own instance.
    /// </summary>
    private static Agence MakeAgence() => new()
    {
        Id = "A1", NomBu = "Lyon", NumeroBu = "069", ServiceOms = "OMS-LYON", Ville = "Lyon",
        AdresseDeFacturations = [new AdresseDeFacturation { Id = "F1", Name = "Siège", Ville = "Lyon" }],
        CentresDeTravaux = [new CentreDeTravaux { Id = "C1", Name = "Gerland", Latitude = 45.7 }],
    };

    // Job 13
    [Fact]
    public void An_agency_is_shown_and_edited_with_its_billing_addresses()
    {
        AgenceFormData form = new AgenceFormData().Mapper.Compile()(MakeAgence());
        AgenceViewData view = new AgenceViewData().Mapper.Compile()(MakeAgence());

        Assert.Equal(("A1", "069", "Lyon"), (form.Id, form.NumBu, form.NomBu));
        // The agency form names its own id as the resource it belongs to, as IResourceApiData does
        // for authorization by resource.
        Assert.Equal(["A1"], form.IResourceIdentifiers);
        Assert.Equal(("F1", "Siège"), (Assert.Single(form.AdresseDeFacturationFormDatas).Id, form.AdresseDeFacturationFormDatas[0].Nom));
        Assert.Equal(("C1", "Gerland", 45.7), (Assert.Single(form.CentreTravauxFormDatas).Id, form.CentreTravauxFormDatas[0].Nom, form.CentreTravauxFormDatas[0].Latitude));
        Assert.Equal(("Lyon", "Lyon", "OMS-LYON"), (view.Nom, view.NomBu, view.ServiceOms));
        Assert.Equal("Siège", Assert.Single(view.AdresseDeFacturationViewDatas).Nom);
    }

    // Job 14
    [Fact]
    public void Agencies_and_dashboards_become_oms_records()
    {
        OMSAgency agency = new OMSAgency().Mapper.Compile()(MakeAgence());
        var tdb = new TableauDeBord { Id = "T1", Code = "C1", Name = "Suivi", Enabled = false, Agence = MakeAgence() };
        OMSActivity activity = new OMSActivity().Mapper.Compile()(tdb);

        // id_dravotra comes from ServiceOms, not from the agency's Id. The agency is expected to
        // be active even though no flag is set.
        Assert.Equal(("OMS-LYON", "Lyon", true, "069"), (agency.id_dravotra, agency.label, agency.active, agency.code));
        // An activity takes its agency's ServiceOms and its active flag from Enabled.
        Assert.Equal(("T1", "C1", "Suivi", "OMS-LYON", false), (activity.id_dravotra, activity.code, activity.label, activity.agency, activity.active));
    }

    // Job 15
    private class BotContext(string name) : DbContext
    {
        public DbSet<BotInfo> Bots => Set<BotInfo>();
        /// <summary>
        /// Contexts built with the same name share one in-memory store. This lets the three
        /// contexts below see each other's saved data.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder options) => options.UseInMemoryDatabase(name);
    }

    [Fact]
    public void A_bots_state_is_stored_read_and_written_back()
    {
        // A fresh GUID keeps this test's store apart from any other.
        string name = Guid.NewGuid().ToString();
        using (var db = new BotContext(name))
        {
            db.Bots.Add(new BotInfo { Id = "B1", BotIdentifier = "sync" });
            db.SaveChanges();
            // The entity is tracked after Single, so changing its properties and saving again
            // updates the stored row.
            BotInfo bot = db.Bots.Single();
            bot.IsActive = false;
            bot.FailCount = 2;
            bot.ExceptionDetails = "boom";
            bot.MetaDataJson = "{}";
            bot.LastSucces = new DateTime(2026, 1, 1);
            db.SaveChanges();
        }
        using (var db = new BotContext(name))
        {
            // The projection expression is used inside the query's Select. MaxRelance is expected
            // to be 1 even though it was never set.
            BotInfoData data = db.Bots.Select(new BotInfoData().Mapper).Single();
            Assert.Equal(("sync", false, 2, 1, "boom"), (data.BotIdentifier, data.IsActive, data.FailCount, data.MaxRelance, data.ExceptionDetails));

            data.FailCount = 0;
            data.IsActive = true;
            data.ExceptionDetails = null!;
            data.WaitingTime = TimeSpan.FromMinutes(1);
            // Map copies the data back onto the tracked entity, including the null exception
            // details. MetaDataJson and LastSucces are not touched, as the last context checks.
            data.Map(db.Bots.Single());
            db.SaveChanges();
        }
        using (var db = new BotContext(name))
        {
            BotInfo bot = db.Bots.Single();
            // The cast gives the null tuple element a type, so the two tuples can be compared.
            Assert.Equal((0, true, TimeSpan.FromMinutes(1), (string?)null), (bot.FailCount, bot.IsActive, bot.WaitingTime, bot.ExceptionDetails));
            Assert.Equal(("{}", new DateTime(2026, 1, 1)), (bot.MetaDataJson, bot.LastSucces));
        }
    }

    // Job 16
    [Fact]
    public void The_graylog_settings_are_read_from_the_environment()
    {
        try
        {
            // A padded " 1 " counts as enabled. The port defaults to 12201 and the protocol to
            // Udp.
            Environment.SetEnvironmentVariable("GRAYLOG_ENABLED", " 1 ");
            Environment.SetEnvironmentVariable("GRAYLOG_HOSTNAME", "graylog.local");
            var config = new GraylogConfig();
            config.LoadConfig();
            Assert.Equal((true, "graylog.local", 12201, GelfProtocol.Udp), (config.Enabled, config.Host, config.Port, config.Protocol));

            Environment.SetEnvironmentVariable("GRAYLOG_HOSTNAME", null);
            // When enabled with no hostname, loading throws ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => new GraylogConfig().LoadConfig());

            // The text true is not taken as enabled, and host and port stay unset.
            Environment.SetEnvironmentVariable("GRAYLOG_ENABLED", "true");
            config = new GraylogConfig();
            config.LoadConfig();
            Assert.Equal((false, null, 0), (config.Enabled, config.Host, config.Port));
        }
        finally
        {
            // Environment variables are process-wide, so they are cleared even when an assertion
            // fails.
            Environment.SetEnvironmentVariable("GRAYLOG_ENABLED", null);
            Environment.SetEnvironmentVariable("GRAYLOG_HOSTNAME", null);
        }
    }
}
