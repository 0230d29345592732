/*
 * Wraps one IDbConnection as a unit of work: each typed property hands out a DBTable<T> or
 * DBView<T> bound to that connection, built on first access and cached by entity type so later
 * reads return the same object. Tables are also appended to a list in creation order.
 * SubmitAllChange walks that list, letting each entry that implements IDBTable write its changes
 * inside a single transaction that commits only if every table succeeds. Whether the submit
 * commits or rolls back, both caches are emptied and the connection is closed, so the next
 * property read builds fresh objects. Dispose closes an open connection and drops the type cache.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace VELBEVIK
{
    /// <summary>
    /// A using block suits one-off reads; for writes, call SubmitAllChange before the block ends,
    /// because Dispose only closes the connection and writes nothing.
    /// </summary>
    public class KTXBEDBContext : IDisposable
    {
        #region Constructor and Fields

        /// <summary>
        /// Saved at construction so SubmitAllChange can build a new connection through
        /// clsConn.getConnOLE after Dispose has set m_Connection to null.
        /// </summary>
        private string m_ConnectionString;
        /// <summary>
        /// Shared by every DBTable and DBView created here; this class opens it only in
        /// SubmitAllChange and closes it at the end of each submit.
        /// </summary>
        private IDbConnection m_Connection;
        /// <summary>
        /// One entry per entity type, holding either a DBTable or a DBView; because tables and
        /// views share it, a type read through one accessor yields null from the other accessor's
        /// as cast.
        /// </summary>
        private Dictionary<Type, object> m_Tables; // Table pattern
        /// <summary>
        /// Holds only DBTable instances, in the order they were first accessed; this is the list
        /// SubmitAllChange submits, so views never reach it.
        /// </summary>
        private List<Object> l_Tables; // Table pattern

        /// <summary>
        /// Runs from the IDbConnection constructor, which the other two constructors chain into, so
        /// every instance starts with empty caches.
        /// </summary>
        private void Initialization()
        {
            m_Tables = new Dictionary<Type, object>();
            l_Tables = new List<object>();
        }

        /// <summary>
        /// conn is dereferenced for its connection string, so passing null throws here; the
        /// connection's state is left as it was given.
        /// </summary>
        public KTXBEDBContext(IDbConnection conn)
        {
            this.m_Connection = conn;
            this.m_ConnectionString = conn.ConnectionString;
            Initialization();
        }
        /// <summary>
        /// Lets clsConn.getConnOLE build the connection from conString, then runs the constructor
        /// above.
        /// </summary>
        public KTXBEDBContext(string conString)
            : this(clsConn.getConnOLE(conString))
        {
        }

        /// <summary>
        /// Same path as above, with no argument passed to clsConn.getConnOLE.
        /// </summary>
        public KTXBEDBContext()
            : this(clsConn.getConnOLE())
        {
        }

        /// <summary>
        /// After this call, any table or view property throws, because m_Tables is null.
        /// </summary>
        public void Dispose()
        {
            // A connection in any state other than Open is not closed here, only released.
            if (this.m_Connection != null && this.m_Connection.State == ConnectionState.Open)
            {
                this.m_Connection.Close();
            }
            this.m_Connection = null;

            // Release tables
            if (m_Tables != null)
            {
                // Clearing before nulling drops the context's references to every cached table and
                // view.
                m_Tables.Clear();
            }
            m_Tables = null;
        }

        #endregion

        #region TABLE & VIEW MODEL
        /// <summary>
        /// The first call for T creates the table and records it in both the cache and the submit
        /// list; later calls return that instance. Example: reading GC_SSPs, then SNUOCs, then
        /// GC_SSPs again leaves two entries in l_Tables, with GC_SSP first.
        /// </summary>
        protected DBTable<T> GetTable<T>() // Table pattern
        {
            if (!m_Tables.ContainsKey(typeof(T)))
            {
                // Bound to the m_Connection object held at this moment.
                DBTable<T> table = new DBTable<T>(this.m_Connection);
                l_Tables.Add(table);
                m_Tables.Add(typeof(T), table);
            }
            // If T was first cached through GetView, this as cast yields null instead of throwing.
            return m_Tables[typeof(T)] as DBTable<T>;
        }
        /// <summary>
        /// Works like GetTable, but the view goes only into m_Tables, so it is never submitted.
        /// </summary>
        protected DBView<T> GetView<T>() // Table pattern
        {
            if (!m_Tables.ContainsKey(typeof(T)))
            {
                m_Tables.Add(typeof(T), new DBView<T>(this.m_Connection));
            }
            // Mirror case: this returns null if T was first cached as a DBTable.
            return m_Tables[typeof(T)] as DBView<T>;
        }

        /// <summary>
        /// Every property below is a one-line forward to GetTable or GetView. A DBTable obtained
        /// before a SubmitAllChange is no longer in l_Tables afterwards, so changes made on it
        /// later are not written; read the property again to get the current instance.
        /// </summary>
        public DBTable<ZSXXK_DTOKHAIMD_COPY> ZSXXK_DTOKHAIMD_COPYs { get { return this.GetTable<ZSXXK_DTOKHAIMD_COPY>(); } }
        public DBTable<ZSXXK_DHANGMDDK_COPY> ZSXXK_DHANGMDDK_COPYs { get { return this.GetTable<ZSXXK_DHANGMDDK_COPY>(); } }
        public DBTable<ZSXXK_CHOTTON_XK> ZSXXK_CHOTTON_XKs { get { return this.GetTable<ZSXXK_CHOTTON_XK>(); } }
        public DBTable<ZSXXK_CHOTTON_NK> ZSXXK_CHOTTON_NKs { get { return this.GetTable<ZSXXK_CHOTTON_NK>(); } }
        
        /// <summary>
        /// DBView properties add nothing at submit time: they are cached for reuse but skipped by
        /// SubmitAllChange.
        /// </summary>
        public DBView<ZLINK_SXXK_SSP> ZLINK_SXXK_SSPs { get { return this.GetView<ZLINK_SXXK_SSP>(); } }
        public DBView<ZLINK_SXXK_SNPL> ZLINK_SXXK_SNPLs { get { return this.GetView<ZLINK_SXXK_SNPL>(); } }
        public DBView<ZLINK_SXXK_DHANGMDDK> ZLINK_SXXK_DHANGMDDKs { get { return this.GetView<ZLINK_SXXK_DHANGMDDK>(); } }
        public DBView<ZLINK_SXXK_DDINHMUC> ZLINK_SXXK_DDINHMUCs { get { return this.GetView<ZLINK_SXXK_DDINHMUC>(); } }
        
        public DBView<ZLINK_GC_SSP> ZLINK_GC_SSPs { get { return this.GetView<ZLINK_GC_SSP>(); } }
        public DBView<ZLINK_GC_SNPL> ZLINK_GC_SNPLs { get { return this.GetView<ZLINK_GC_SNPL>(); } }
        public DBView<ZLINK_GC_DTHIETBI> ZLINK_GC_DTHIETBIs { get { return this.GetView<ZLINK_GC_DTHIETBI>(); } }
        public DBView<ZLINK_GC_DDINHMUC> ZLINK_GC_DDINHMUCs { get { return this.GetView<ZLINK_GC_DDINHMUC>(); } }
        public DBView<ZLINK_GC_BKETCU_HANG> ZLINK_GC_BKETCU_HANGs { get { return this.GetView<ZLINK_GC_BKETCU_HANG>(); } }
        
        public DBTable<ZKD_TOKHAIMD_COPY> ZKD_TOKHAIMD_COPYs { get { return this.GetTable<ZKD_TOKHAIMD_COPY>(); } }
        public DBTable<ZKD_HANGMDDK_COPY> ZKD_HANGMDDK_COPYs { get { return this.GetTable<ZKD_HANGMDDK_COPY>(); } }
        
        public DBTable<ZGC_SSP_COPY> ZGC_SSP_COPYs { get { return this.GetTable<ZGC_SSP_COPY>(); } }
        public DBTable<ZGC_SNPL_COPY> ZGC_SNPL_COPYs { get { return this.GetTable<ZGC_SNPL_COPY>(); } }
        public DBTable<ZGC_DTOKHAIMD_COPY> ZGC_DTOKHAIMD_COPYs { get { return this.GetTable<ZGC_DTOKHAIMD_COPY>(); } }
        public DBTable<ZGC_DTOKHAICT_COPY> ZGC_DTOKHAICT_COPYs { get { return this.GetTable<ZGC_DTOKHAICT_COPY>(); } }
        public DBTable<ZGC_DTOKHAI_COPY> ZGC_DTOKHAI_COPYs { get { return this.GetTable<ZGC_DTOKHAI_COPY>(); } }
        public DBTable<ZGC_DTHIETBI_COPY> ZGC_DTHIETBI_COPYs { get { return this.GetTable<ZGC_DTHIETBI_COPY>(); } }
        public DBTable<ZGC_DLOAISPGC_COPY> ZGC_DLOAISPGC_COPYs { get { return this.GetTable<ZGC_DLOAISPGC_COPY>(); } }
        public DBTable<ZGC_DHDGC_COPY> ZGC_DHDGC_COPYs { get { return this.GetTable<ZGC_DHDGC_COPY>(); } }
        public DBTable<ZGC_DHANGMD_TB_COPY> ZGC_DHANGMD_TB_COPYs { get { return this.GetTable<ZGC_DHANGMD_TB_COPY>(); } }
        public DBTable<ZGC_DHANGMD_SP_COPY> ZGC_DHANGMD_SP_COPYs { get { return this.GetTable<ZGC_DHANGMD_SP_COPY>(); } }
        public DBTable<ZGC_DHANGMD_NL_COPY> ZGC_DHANGMD_NL_COPYs { get { return this.GetTable<ZGC_DHANGMD_NL_COPY>(); } }
        public DBTable<ZGC_DHANGMD_COPY> ZGC_DHANGMD_COPYs { get { return this.GetTable<ZGC_DHANGMD_COPY>(); } }
        public DBTable<ZGC_DDINHMUC_COPY> ZGC_DDINHMUC_COPYs { get { return this.GetTable<ZGC_DDINHMUC_COPY>(); } }
        
        public DBTable<ZDTKTG_PP1_COPY> ZDTKTG_PP1_COPYs { get { return this.GetTable<ZDTKTG_PP1_COPY>(); } }
        public DBTable<ZDHANGTKTG_PP1_COPY> ZDHANGTKTG_PP1_COPYs { get { return this.GetTable<ZDHANGTKTG_PP1_COPY>(); } }
        
        
        public DBView<V2_SXXK_SSPCODM> V2_SXXK_SSPCODMs { get { return this.GetView<V2_SXXK_SSPCODM>(); } }
        public DBView<V2_SXXK_SNPL_TON> V2_SXXK_SNPL_TONs { get { return this.GetView<V2_SXXK_SNPL_TON>(); } }
        public DBView<V2_SXXK_DDINHMUC> V2_SXXK_DDINHMUCs { get { return this.GetView<V2_SXXK_DDINHMUC>(); } }
        public DBView<V2_GC_SSPCODM> V2_GC_SSPCODMs { get { return this.GetView<V2_GC_SSPCODM>(); } }
        public DBView<V2_GC_SNPL_TON> V2_GC_SNPL_TONs { get { return this.GetView<V2_GC_SNPL_TON>(); } }
        public DBView<V2_GC_DDINHMUC> V2_GC_DDINHMUCs { get { return this.GetView<V2_GC_DDINHMUC>(); } }
        public DBView<V2_GC_BKETCU_HANG> V2_GC_BKETCU_HANGs { get { return this.GetView<V2_GC_BKETCU_HANG>(); } }
        
        public DBView<V1_SXXK_SSPDINHMUC> V1_SXXK_SSPDINHMUCs { get { return this.GetView<V1_SXXK_SSPDINHMUC>(); } }
        public DBView<V1_SXXK_SSP> V1_SXXK_SSPs { get { return this.GetView<V1_SXXK_SSP>(); } }
        public DBView<V1_SXXK_SNPL_TONGXUAT> V1_SXXK_SNPL_TONGXUATs { get { return this.GetView<V1_SXXK_SNPL_TONGXUAT>(); } }
        public DBView<V1_SXXK_SNPL_TONGNHAP> V1_SXXK_SNPL_TONGNHAPs { get { return this.GetView<V1_SXXK_SNPL_TONGNHAP>(); } }
        public DBView<V1_SXXK_SNPL> V1_SXXK_SNPLs { get { return this.GetView<V1_SXXK_SNPL>(); } }
        public DBView<V1_SXXK_DTOKHAIMD> V1_SXXK_DTOKHAIMDs { get { return this.GetView<V1_SXXK_DTOKHAIMD>(); } }
        public DBView<V1_SXXK_DKHAIBAO> V1_SXXK_DKHAIBAOs { get { return this.GetView<V1_SXXK_DKHAIBAO>(); } }
        public DBView<V1_SXXK_DHANGMDDK_CHITIET> V1_SXXK_DHANGMDDK_CHITIETs { get { return this.GetView<V1_SXXK_DHANGMDDK_CHITIET>(); } }
        public DBView<V1_SXXK_DDINHMUC_DISTINCT> V1_SXXK_DDINHMUC_DISTINCTs { get { return this.GetView<V1_SXXK_DDINHMUC_DISTINCT>(); } }
        public DBView<V1_SXXK_DDINHMUC> V1_SXXK_DDINHMUCs { get { return this.GetView<V1_SXXK_DDINHMUC>(); } }
        public DBView<V1_SHAIQUAN> V1_SHAIQUANs { get { return this.GetView<V1_SHAIQUAN>(); } }
        public DBView<V1_SCUAKHAU> V1_SCUAKHAUs { get { return this.GetView<V1_SCUAKHAU>(); } }
        public DBView<V1_LOGIN> V1_LOGINs { get { return this.GetView<V1_LOGIN>(); } }
        
        public DBView<V1_GC_SSPDINHMUC> V1_GC_SSPDINHMUCs { get { return this.GetView<V1_GC_SSPDINHMUC>(); } }
        public DBView<V1_GC_SSP> V1_GC_SSPs { get { return this.GetView<V1_GC_SSP>(); } }
        public DBView<V1_GC_SNPL_TONGXUAT> V1_GC_SNPL_TONGXUATs { get { return this.GetView<V1_GC_SNPL_TONGXUAT>(); } }
        public DBView<V1_GC_SNPL_TONGNHAP> V1_GC_SNPL_TONGNHAPs { get { return this.GetView<V1_GC_SNPL_TONGNHAP>(); } }
        public DBView<V1_GC_SNPL> V1_GC_SNPLs { get { return this.GetView<V1_GC_SNPL>(); } }
        public DBView<V1_GC_DTOKHAIMD> V1_GC_DTOKHAIMDs { get { return this.GetView<V1_GC_DTOKHAIMD>(); } }
        public DBView<V1_GC_DTOKHAICT> V1_GC_DTOKHAICTs { get { return this.GetView<V1_GC_DTOKHAICT>(); } }
        public DBView<V1_GC_DTHIETBI> V1_GC_DTHIETBIs { get { return this.GetView<V1_GC_DTHIETBI>(); } }
        public DBView<V1_GC_DPHULUC_NOIDUNG> V1_GC_DPHULUC_NOIDUNGs { get { return this.GetView<V1_GC_DPHULUC_NOIDUNG>(); } }
        public DBView<V1_GC_DLOAISPGC> V1_GC_DLOAISPGCs { get { return this.GetView<V1_GC_DLOAISPGC>(); } }
        public DBView<V1_GC_DKHAIBAO_PHULUC_T07> V1_GC_DKHAIBAO_PHULUC_T07s { get { return this.GetView<V1_GC_DKHAIBAO_PHULUC_T07>(); } }
        public DBView<V1_GC_DKHAIBAO_PHULUC_T01> V1_GC_DKHAIBAO_PHULUC_T01s { get { return this.GetView<V1_GC_DKHAIBAO_PHULUC_T01>(); } }
        public DBView<V1_GC_DKHAIBAO_PHULUC_S15> V1_GC_DKHAIBAO_PHULUC_S15s { get { return this.GetView<V1_GC_DKHAIBAO_PHULUC_S15>(); } }
        public DBView<V1_GC_DKHAIBAO_PHULUC_S13> V1_GC_DKHAIBAO_PHULUC_S13s { get { return this.GetView<V1_GC_DKHAIBAO_PHULUC_S13>(); } }
        public DBView<V1_GC_DKHAIBAO_PHULUC_S10> V1_GC_DKHAIBAO_PHULUC_S10s { get { return this.GetView<V1_GC_DKHAIBAO_PHULUC_S10>(); } }
        public DBView<V1_GC_DKHAIBAO_PHULUC_S09> V1_GC_DKHAIBAO_PHULUC_S09s { get { return this.GetView<V1_GC_DKHAIBAO_PHULUC_S09>(); } }
        public DBView<V1_GC_DKHAIBAO_PHULUC_S06> V1_GC_DKHAIBAO_PHULUC_S06s { get { return this.GetView<V1_GC_DKHAIBAO_PHULUC_S06>(); } }
        public DBView<V1_GC_DKHAIBAO_PHULUC_N06> V1_GC_DKHAIBAO_PHULUC_N06s { get { return this.GetView<V1_GC_DKHAIBAO_PHULUC_N06>(); } }
        public DBView<V1_GC_DKHAIBAO_PHULUC_N05> V1_GC_DKHAIBAO_PHULUC_N05s { get { return this.GetView<V1_GC_DKHAIBAO_PHULUC_N05>(); } }
        public DBView<V1_GC_DKHAIBAO_PHULUC_N01> V1_GC_DKHAIBAO_PHULUC_N01s { get { return this.GetView<V1_GC_DKHAIBAO_PHULUC_N01>(); } }
        public DBView<V1_GC_DHDGC> V1_GC_DHDGCs { get { return this.GetView<V1_GC_DHDGC>(); } }
        public DBView<V1_GC_DHANGMD_TB> V1_GC_DHANGMD_TBs { get { return this.GetView<V1_GC_DHANGMD_TB>(); } }
        public DBView<V1_GC_DHANGMD_SP> V1_GC_DHANGMD_SPs { get { return this.GetView<V1_GC_DHANGMD_SP>(); } }
        public DBView<V1_GC_DHANGMD_NL> V1_GC_DHANGMD_NLs { get { return this.GetView<V1_GC_DHANGMD_NL>(); } }
        public DBView<V1_GC_DDINHMUC_DISTINCT> V1_GC_DDINHMUC_DISTINCTs { get { return this.GetView<V1_GC_DDINHMUC_DISTINCT>(); } }
        public DBView<V1_GC_DDINHMUC> V1_GC_DDINHMUCs { get { return this.GetView<V1_GC_DDINHMUC>(); } }
        public DBView<V1_GC_DBKETCU_KDT> V1_GC_DBKETCU_KDTs { get { return this.GetView<V1_GC_DBKETCU_KDT>(); } }
        public DBView<V1_GC_DBKECU> V1_GC_DBKECUs { get { return this.GetView<V1_GC_DBKECU>(); } }
        public DBView<V1_GC_BKETCU_TIEUCHUAN> V1_GC_BKETCU_TIEUCHUANs { get { return this.GetView<V1_GC_BKETCU_TIEUCHUAN>(); } }
        public DBView<V1_GC_BKETCU_HANG> V1_GC_BKETCU_HANGs { get { return this.GetView<V1_GC_BKETCU_HANG>(); } }
        public DBView<V1_GC_BKETCU_COBK> V1_GC_BKETCU_COBKs { get { return this.GetView<V1_GC_BKETCU_COBK>(); } }
        
        public DBView<V1_DTOKHAIMD> V1_DTOKHAIMDs { get { return this.GetView<V1_DTOKHAIMD>(); } }
        public DBView<V1_DHANGTKTG_PP1> V1_DHANGTKTG_PP1s { get { return this.GetView<V1_DHANGTKTG_PP1>(); } }
        public DBView<V1_DHANGMDDK_MADV> V1_DHANGMDDK_MADVs { get { return this.GetView<V1_DHANGMDDK_MADV>(); } }
        public DBView<V1_DHANGMDDK_CHITIET> V1_DHANGMDDK_CHITIETs { get { return this.GetView<V1_DHANGMDDK_CHITIET>(); } }
        public DBView<V1_DHANGMDDK> V1_DHANGMDDKs { get { return this.GetView<V1_DHANGMDDK>(); } }
        
        /// <summary>
        /// Among the DBTable properties, whichever is read first since the last submit is written
        /// first, because l_Tables keeps first-access order.
        /// </summary>
        public DBTable<SXXK_SSP> SXXK_SSPs { get { return this.GetTable<SXXK_SSP>(); } }
        public DBTable<SXXK_SNPL> SXXK_SNPLs { get { return this.GetTable<SXXK_SNPL>(); } }
        public DBTable<SXXK_DTOKHAIMD> SXXK_DTOKHAIMDs { get { return this.GetTable<SXXK_DTOKHAIMD>(); } }
        public DBTable<SXXK_DKHAIBAO> SXXK_DKHAIBAOs { get { return this.GetTable<SXXK_DKHAIBAO>(); } }
        public DBTable<SXXK_DHANGMDDK> SXXK_DHANGMDDKs { get { return this.GetTable<SXXK_DHANGMDDK>(); } }
        public DBTable<SXXK_DDINHMUC> SXXK_DDINHMUCs { get { return this.GetTable<SXXK_DDINHMUC>(); } }
        public DBTable<SUSERRIGHTS> SUSERRIGHTSs { get { return this.GetTable<SUSERRIGHTS>(); } }
        public DBTable<SUSERINFO> SUSERINFOs { get { return this.GetTable<SUSERINFO>(); } }
        public DBTable<SRECOVERY> SRECOVERYs { get { return this.GetTable<SRECOVERY>(); } }
        public DBTable<SPTVT> SPTVTs { get { return this.GetTable<SPTVT>(); } }
        public DBTable<SPTTT> SPTTTs { get { return this.GetTable<SPTTT>(); } }
        public DBTable<SNUOC> SNUOCs { get { return this.GetTable<SNUOC>(); } }
        public DBTable<SNULL> SNULLs { get { return this.GetTable<SNULL>(); } }
        public DBTable<SNGTE> SNGTEs { get { return this.GetTable<SNGTE>(); } }
        public DBTable<SMACDINH> SMACDINHs { get { return this.GetTable<SMACDINH>(); } }
        public DBTable<SLOAIPK> SLOAIPKs { get { return this.GetTable<SLOAIPK>(); } }
        public DBTable<SLHINHMD> SLHINHMDs { get { return this.GetTable<SLHINHMD>(); } }
        public DBTable<SLASTLOGIN> SLASTLOGINs { get { return this.GetTable<SLASTLOGIN>(); } }
        public DBTable<SIPCONFIG> SIPCONFIGs { get { return this.GetTable<SIPCONFIG>(); } }
        public DBTable<SHAIQUAN> SHAIQUANs { get { return this.GetTable<SHAIQUAN>(); } }
        public DBTable<SGROUP> SGROUPs { get { return this.GetTable<SGROUP>(); } }
        public DBTable<SDVT> SDVTs { get { return this.GetTable<SDVT>(); } }
        public DBTable<SDONVI> SDONVIs { get { return this.GetTable<SDONVI>(); } }
        public DBTable<SDKGH> SDKGHs { get { return this.GetTable<SDKGH>(); } }
        public DBTable<SDANHMUCGC> SDANHMUCGCs { get { return this.GetTable<SDANHMUCGC>(); } }
        public DBTable<SCUCHQ> SCUCHQs { get { return this.GetTable<SCUCHQ>(); } }
        public DBTable<SCUAKHAU> SCUAKHAUs { get { return this.GetTable<SCUAKHAU>(); } }
        public DBTable<SAIVERSION> SAIVERSIONs { get { return this.GetTable<SAIVERSION>(); } }
        public DBTable<SAIQUESTION> SAIQUESTIONs { get { return this.GetTable<SAIQUESTION>(); } }
        public DBTable<SAIHISTORY> SAIHISTORYs { get { return this.GetTable<SAIHISTORY>(); } }
        public DBTable<SAIERROR> SAIERRORs { get { return this.GetTable<SAIERROR>(); } }
        public DBTable<GC_SSP> GC_SSPs { get { return this.GetTable<GC_SSP>(); } }
        public DBTable<GC_SNPL> GC_SNPLs { get { return this.GetTable<GC_SNPL>(); } }
        public DBTable<GC_DTOKHAIMD> GC_DTOKHAIMDs { get { return this.GetTable<GC_DTOKHAIMD>(); } }
        public DBTable<GC_DTOKHAICT> GC_DTOKHAICTs { get { return this.GetTable<GC_DTOKHAICT>(); } }
        public DBTable<GC_DTOKHAI> GC_DTOKHAIs { get { return this.GetTable<GC_DTOKHAI>(); } }
        public DBTable<GC_DTHIETBI> GC_DTHIETBIs { get { return this.GetTable<GC_DTHIETBI>(); } }
        public DBTable<GC_DPHULUC_NOIDUNG_TBDC> GC_DPHULUC_NOIDUNG_TBDCs { get { return this.GetTable<GC_DPHULUC_NOIDUNG_TBDC>(); } }
        public DBTable<GC_DPHULUC_NOIDUNG_SPDC_MA> GC_DPHULUC_NOIDUNG_SPDC_MAs { get { return this.GetTable<GC_DPHULUC_NOIDUNG_SPDC_MA>(); } }
        public DBTable<GC_DPHULUC_NOIDUNG_SPDC> GC_DPHULUC_NOIDUNG_SPDCs { get { return this.GetTable<GC_DPHULUC_NOIDUNG_SPDC>(); } }
        public DBTable<GC_DPHULUC_NOIDUNG_NLDC> GC_DPHULUC_NOIDUNG_NLDCs { get { return this.GetTable<GC_DPHULUC_NOIDUNG_NLDC>(); } }
        public DBTable<GC_DPHULUC_NOIDUNG> GC_DPHULUC_NOIDUNGs { get { return this.GetTable<GC_DPHULUC_NOIDUNG>(); } }
        public DBTable<GC_DPHULUC> GC_DPHULUCs { get { return this.GetTable<GC_DPHULUC>(); } }
        public DBTable<GC_DLOAISPGC> GC_DLOAISPGCs { get { return this.GetTable<GC_DLOAISPGC>(); } }
        public DBTable<GC_DKHAIBAO> GC_DKHAIBAOs { get { return this.GetTable<GC_DKHAIBAO>(); } }
        public DBTable<GC_DHDGC> GC_DHDGCs { get { return this.GetTable<GC_DHDGC>(); } }
        public DBTable<GC_DHANGMD_TB> GC_DHANGMD_TBs { get { return this.GetTable<GC_DHANGMD_TB>(); } }
        public DBTable<GC_DHANGMD_SP> GC_DHANGMD_SPs { get { return this.GetTable<GC_DHANGMD_SP>(); } }
        public DBTable<GC_DHANGMD_NL> GC_DHANGMD_NLs { get { return this.GetTable<GC_DHANGMD_NL>(); } }
        public DBTable<GC_DHANGMD> GC_DHANGMDs { get { return this.GetTable<GC_DHANGMD>(); } }
        public DBTable<GC_DDINHMUC> GC_DDINHMUCs { get { return this.GetTable<GC_DDINHMUC>(); } }
        public DBTable<GC_DBKECU_HANG> GC_DBKECU_HANGs { get { return this.GetTable<GC_DBKECU_HANG>(); } }
        public DBTable<GC_DBKECU> GC_DBKECUs { get { return this.GetTable<GC_DBKECU>(); } }
        public DBTable<DTOKHAIMD> DTOKHAIMDs { get { return this.GetTable<DTOKHAIMD>(); } }
        public DBTable<DTKTG_PP1> DTKTG_PP1s { get { return this.GetTable<DTKTG_PP1>(); } }
        public DBTable<DHANGTKTG_PP1> DHANGTKTG_PP1s { get { return this.GetTable<DHANGTKTG_PP1>(); } }
        public DBTable<DHANGMDDK> DHANGMDDKs { get { return this.GetTable<DHANGMDDK>(); } }
        #endregion
        
        #region Submit changes
        /// <summary>
        /// Writes every pending table change as one atomic step and returns the sum of the counts
        /// reported by each table's SubmitAll. Call it only after all changes are made on tables
        /// fetched since the previous submit, because it clears the caches when done.
        /// </summary>
        public int SubmitAllChange()
        {
            // Stays 0 when no table was read since the last submit; the transaction is still
            // opened and committed with nothing in it.
            int result = 0;
            if (m_Connection == null)
            {
                // m_Connection is null only after Dispose, and the saved connection string
                // rebuilds it.
                m_Connection = clsConn.getConnOLE(this.m_ConnectionString);
            }
            // Each earlier submit ends by closing the connection, so on any later call this
            // reopens it.
            if (m_Connection.State != ConnectionState.Open)
            {
                m_Connection.Open();
            }
            // One transaction covers all tables, so a failure in any of them undoes the writes of
            // the tables submitted before it.
            IDbTransaction trans = m_Connection.BeginTransaction();
            try
            {
                IDBTable pTable;
                foreach (object obj in l_Tables)
                {
                    // Entries that don't implement IDBTable are skipped silently and add nothing
                    // to result.
                    pTable = obj as IDBTable;
                    if (pTable != null)
                    {
                        // Counts add up across tables: if one table reports 3 and the next reports
                        // 2, result is 5.
                        result += pTable.SubmitAll(trans);
                    }
                }
                // Reached only when every SubmitAll returned without throwing.
                trans.Commit();
            }
            catch (Exception ex)
            {
                // The exception is rethrown after the rollback, so the caller gets no count; the
                // finally block still clears the caches and closes the connection.
                trans.Rollback();
                throw ex;
            }
            finally
            {
                // Release tables
                m_Tables.Clear();
                // Clearing happens on success and on failure alike, so after a rollback the
                // changes held by the dropped tables are no longer reachable through the
                // properties and must be made again on fresh instances.
                l_Tables.Clear();

                // Close connection
                m_Connection.Close();
            }
            // Reached only after a commit.
            return result;
        }
        #endregion
    }
}
