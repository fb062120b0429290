/*
 * Holds fixed names as static read-only strings: the data folder, configuration, master-key and
 * RDP file names, an application secret, credential target names for the gateway and server, and a
 * network backup folder path.
 */
using Microsoft.Win32;
using System.Security.Cryptography;
using Newtonsoft.Json;
using SelteRa.Models;

namespace SelteRa.Utils
{
    public static class GlobalData
    {
        public static readonly string AppDataDir = "fenmeno\\selteRa";
        public static readonly string ConfigJsonFileName = "seltera-config.json";
        public static readonly string ConfigMasterFileName = "masterkey.txt";
        public static readonly string RDPFile = "iRS2.rdp";
        public static readonly string AppSecret = "<APP_SECRET>";

        /// <summary>
        /// Old and current targets are kept side by side; entries with the TERMSRV/ prefix use the
        /// form Windows uses for Remote Desktop credential targets.
        /// </summary>
        public static readonly string OldGatewayTargetTermSrv = "TERMSRV/rdgatewayirs.fenmeno.example";
        public static readonly string OldGatewayTarget = "rdgatewayirs.fenmeno.example";
        public static readonly string OldServerTarget = "TERMSRV/serverirs.fenmeno.example";
        public static readonly string GatewayTarget = "rdg.fenmeno.example";
        public static readonly string ServerTarget = "serverirs.fenmeno.example";

        public static readonly string UNCPathBackup = "\\\\fenmeno03\\fenmenoProjekte\\Projekte.ls\\Reservation\\Neues Reservationssystem 2010\\Anlagen\\_selteRa Daten";
    }
}
