/*
 * Settings object that Config fills from the JSON file and that Program, GamePlayerManager and
 * Simulation read through Config.m_DBConfig. It holds the connection details, the backend choice,
 * the total operation count, the log level and one switch per test phase.
 */
using Welritra;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace MysqlHandling
{
    #pragma warning disable CS8618

    [DataContract]
    class DBConfig
    {
        [DataMember(Order = 0)]
        public string ip {get;set;}
        [DataMember(Order = 1)]
        public int port {get;set;}
        [DataMember(Order = 2)]

        public string user {get;set;}
        [DataMember(Order = 3)]

        public string password {get;set;}
        [DataMember(Order = 4)]

        public string dbname {get;set;}
        /// <summary>
        /// 0 makes Simulation.DBinit use the MySQL operator, and any other value the MongoDB one.
        /// </summary>
        [DataMember(Order = 5)]
        public int dbtype{get;set;}
        [DataMember(Order = 6)]
        public int threadCount{get;set;}
        /// <summary>
        /// This is the total over all workers, and Program divides it by 10 with integer division.
        /// </summary>
        [DataMember(Order = 7)]
        public int testCount{get;set;}
        [DataMember(Order = 8)]
        public int traceLogLevel{get;set;}
        /// <summary>
        /// Each test switch runs its phase only when it equals exactly 1.
        /// </summary>
        [DataMember(Order = 9)]
        public int testInsert{get;set;}
        [DataMember(Order = 10)]
        public int testUpdate{get;set;}
        [DataMember(Order = 11)]
        public int testGet{get;set;}
        [DataMember(Order = 12)]
        public int testDelete{get;set;}
        /// <summary>
        /// Added to every manager's start uid, which shifts all uid ranges by this amount.
        /// </summary>
        [DataMember(Order = 13)]
        public int uidOffset{get;set;}

    }
}
