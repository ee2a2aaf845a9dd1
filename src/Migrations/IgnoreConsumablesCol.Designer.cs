using System;
using QuaviRex;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace QuaviRex.Migrations
{
    partial class IgnoreConsumablesCol
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            modelBuilder.Entity("QuaviRex.APPTYPE", b =>
                {
                    b.Property<decimal>("APPTYPEID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(20,0)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<decimal>("APPTYPEID"));

                    b.Property<string>("APPTYPE1")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<decimal?>("COMPANYID")
                        .HasColumnType("decimal(20,0)");

                    b.Property<decimal?>("CREATEBY")
                        .HasColumnType("decimal(20,0)");

                    b.Property<DateTime?>("CREATEDATE")
                        .HasColumnType("datetime2");

                    b.Property<string>("STATUSCODE")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<decimal?>("UPDATEBY")
                        .HasColumnType("decimal(20,0)");

                    b.Property<DateTime?>("UPDATEDATE")
                        .HasColumnType("datetime2");

                    b.HasKey("APPTYPEID");

                    b.ToTable("APPTYPE", (string)null);
                });

            modelBuilder.Entity("QuaviRex.CLASSIFICATION", b =>
                {
                    b.Property<decimal>("CLASSIFICATIONID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(38,0)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<decimal>("CLASSIFICATIONID"));

                    b.Property<decimal?>("CLASSIFICATIONLEVEL")
                        .HasColumnType("decimal(38,0)");

                    b.Property<string>("CLASSIFICATIONNAME")
                        .HasMaxLength(1000)
                        .HasColumnType("nvarchar(1000)");

                    b.Property<decimal?>("COMPANYID")
                        .HasColumnType("decimal(38,0)");

                    b.Property<decimal?>("CREATEBY")
                        .HasColumnType("decimal(38,0)");

                    b.Property<DateTime?>("CREATEDATE")
                        .HasColumnType("datetime2");

                    b.Property<string>("DESCRIPTION")
                        .HasMaxLength(4000)
                        .HasColumnType("nvarchar(4000)");

                    b.Property<decimal?>("PARENTID")
                        .HasColumnType("decimal(38,0)");

                    b.Property<string>("STATUSCODE")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<decimal?>("UPDATEBY")
                        .HasColumnType("decimal(38,0)");

                    b.Property<DateTime?>("UPDATEDATE")
                        .HasColumnType("datetime2");

                    b.HasKey("CLASSIFICATIONID");

                    b.ToTable("CLASSIFICATION", (string)null);
                });

            modelBuilder.Entity("QuaviRex.COMMON_DATA", b =>
                {
                    b.Property<decimal>("COMPANYID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(38,0)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<decimal>("COMPANYID"));

                    b.Property<decimal?>("CITY")
                        .HasColumnType("decimal(38,0)");

                    b.Property<string>("COMPANY_NAME")
                        .HasColumnType("nvarchar(max)");

                    b.Property<decimal?>("CONSULTATIONFEE")
                        .HasColumnType("decimal(20,2)");

                    b.Property<decimal?>("CONTRACTOR")
                        .HasColumnType("decimal(20,0)");

                    b.Property<decimal?>("COUNTRY")
                        .HasColumnType("decimal(38,0)");

                    b.Property<decimal?>("CREATE_BY")
                        .HasColumnType("decimal(38,0)");

                    b.Property<DateTime?>("CREATE_DATE")
                        .HasColumnType("datetime2");

                    b.Property<decimal?>("DISCDAYS")
                        .HasColumnType("decimal(20,0)");

                    b.Property<decimal?>("DISCDAYSASSIGNUSER")
                        .HasColumnType("decimal(38,0)");

                    b.Property<DateTime?>("DISCDATE")
                        .HasColumnType("datetime2");

                    b.Property<decimal?>("DISCOUNTCONTROLLED")
                        .HasColumnType("decimal(38,0)");

                    b.Property<decimal?>("DISCOUNTVALUE")
                        .HasColumnType("decimal(20,1)");

                    b.Property<string>("EMAIL")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("FAX")
                        .HasColumnType("nvarchar(max)");

                    b.Property<decimal?>("HOSPITALID")
                        .HasColumnType("decimal(38,0)");

                    b.Property<string>("LANDLINENUMBER")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("LANDLINENUMBER2")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("LICENSEKEY")
                        .HasColumnType("nvarchar(max)");

                    b.Property<decimal?>("LOCATIONTYPE")
                        .HasColumnType("decimal(38,0)");

                    b.Property<string>("MAINIMAGE")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("MOBILE_NUMBER")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NATIONAL_ADDRESS")
                        .HasColumnType("nvarchar(max)");

                    b.Property<decimal?>("ORDERSEQ")
                        .HasColumnType("decimal(38,0)");

                    b.Property<decimal?>("PHARMACYID")
                        .HasColumnType("decimal(38,0)");

                    b.Property<string>("PO_BOX")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("POINTOFSALEIMAGE")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("POSTAL_CODE")
                        .HasColumnType("nvarchar(max)");

                    b.Property<decimal?>("SHOW_IN_REPORT")
                        .HasColumnType("decimal(38,0)");

                    b.Property<decimal?>("SON_OF_COMPANY_ID")
                        .HasColumnType("decimal(38,0)");

                    b.Property<decimal?>("SPECIALITYID")
                        .HasColumnType("decimal(38,0)");

                    b.Property<string>("SQLPASSWORD")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SQLSERVERIPADDRESS")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SQLUSERNAME")
                        .HasColumnType("nvarchar(max)");

                    b.Property<decimal?>("STAFF")
                        .HasColumnType("decimal(38,0)");

                    b.Property<string>("STATUSCODE")
                        .HasColumnType("nvarchar(max)");

                    b.Property<decimal?>("SUPER_USER_ID")
                        .HasColumnType("decimal(38,0)");

                    b.Property<decimal?>("TAXCOMPANY")
                        .HasColumnType("decimal(38,0)");

                    b.Property<decimal?>("TAXID")
                        .HasColumnType("decimal(38,0)");

                    b.Property<string>("TAXNUMBER")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("TIMING")
                        .HasColumnType("nvarchar(max)");

                    b.Property<decimal?>("UPDATEBY")
                        .HasColumnType("decimal(38,0)");

                    b.Property<DateTime?>("UPDATEDATE")
                        .HasColumnType("datetime2");

                    b.Property<decimal?>("USE_CHANGE_LOG")
                        .HasColumnType("decimal(38,0)");

                    b.Property<string>("WebSite")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("COMPANYID");

                    b.ToTable("COMMON_DATA", (string)null);
                });

            modelBuilder.Entity("QuaviRex.ITEM", b =>
                {
                    b.Property<decimal>("ITEM_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(18,0)");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<decimal>("ITEM_ID"));

                    b.Property<decimal?>("APPTYPE")
                        .HasColumnType("decimal(18,2)");

                    b.Property<decimal?>("ChangesAppliedCompanies")
                        .HasColumnType("decimal(38,0)");

                    b.Property<decimal?>("COMPANYID")
                        .HasColumnType("decimal(38,0)");

                    b.Property<decimal?>("CREATEBY")
                        .HasColumnType("decimal(38,0)");

                    b.Property<DateTime?>("CREATEDATE")
                        .HasColumnType("datetime2");

                    b.Property<decimal?>("ISHIGHALERT")
                        .HasColumnType("decimal(38,0)");

                    b.Property<string>("ITEM_NAME")
                        .HasColumnType("nvarchar(max)");

                    b.Property<decimal?>("PARRENTID")
                        .HasColumnType("decimal(38,0)");

                    b.Property<decimal?>("SEQ_NO")
                        .HasColumnType("decimal(38,0)");

                    b.Property<decimal?>("STATUS")
                        .HasColumnType("decimal(38,0)");

                    b.Property<decimal?>("UDPATEBY")
                        .HasColumnType("decimal(38,0)");

                    b.Property<DateTime?>("UPDATEDATE")
                        .HasColumnType("datetime2");

                    b.HasKey("ITEM_ID");

                    b.ToTable("ITEM", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
