/*
 * Connects fixed-layout wrapper records to two managed objects, an HTTP bridge and an XML parser,
 * and maintains growable arrays of fixed-size CQM, CCDA and std.ey records. Each wrapper is a
 * 12-byte block whose slot at offset 4 stores a GCHandle as a 32-bit integer; the Root helpers
 * create, read, retarget, copy and free those handles, and the XML query methods reach the parser
 * through them. Each array keeps three pointers: first element at offset 0, next free slot at
 * offset 4, end of storage at offset 8. Appends take a direct path when a spare slot exists and
 * otherwise hand off to a separate routine. Teardown routines pass the used range and the whole
 * block to helpers and then null all three pointers. A handle slot must be initialized before it
 * is assigned or read.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Pelnomex.HTTPBridge;
using Pelnomex.HTTPBridgeLite;
using Pelnomex.XMLLite;

internal partial class Module1 : Object
{
    /// <summary>
    /// Copies one HTTP bridge wrapper onto another and returns the destination. Offset 0 goes
    /// through ccy, and the handle slot at offset 4 is retargeted rather than duplicated, so both
    /// wrappers end up holding separate handles to the same bridge object. The integer at offset 8
    /// is copied as a plain value.
    /// </summary>
    internal static unsafe HTTPBridgeWrapper* HTTPBridgeWrapperAssign(HTTPBridgeWrapper* c, HTTPBridgeWrapper* source)
    {
        ccy((IHTTPBridgeWrapper*)c, (IHTTPBridgeWrapper*)source);
        // The destination slot must already hold a live handle, because HTTPBridgeRootAssign only
        // changes the target of the handle it finds there.
        HTTPBridgeRootAssign((rh*)((byte*)c + 4), (rh*)((byte*)source + 4));
        *(int*)((byte*)c + 8) = *(int*)((byte*)source + 8);
        return c;
    }

    /// <summary>
    /// Same three steps as HTTPBridgeWrapperAssign, applied to XML wrappers: cda handles offset 0,
    /// ParserRootAssign points the destination's existing handle at the source's parser, and the
    /// int at offset 8 is copied.
    /// </summary>
    internal static unsafe XMLWrapper* XMLWrapperAssign(XMLWrapper* c, XMLWrapper* source)
    {
        cda((IXMLWrapper*)c, (IXMLWrapper*)source);
        ParserRootAssign((ri*)((byte*)c + 4), (ri*)((byte*)source + 4));
        *(int*)((byte*)c + 8) = *(int*)((byte*)source + 8);
        return c;
    }

    /// <summary>
    /// Casts the interface pointer to the concrete wrapper. A non-null pointer goes through the
    /// deleting destructor with flags 1, so teardown and release both happen; a null pointer is
    /// ignored. The returned pointer is discarded.
    /// </summary>
    internal static unsafe void DestroyHTTPBridgeWrapper(IHTTPBridgeWrapper* instance)
    {
        HTTPBridgeWrapper* c = (HTTPBridgeWrapper*)instance;
        void* d = ( c != null ) ? HTTPBridgeWrapperDeletingDestructor(c, 1) : null;
    }

    /// <summary>
    /// Runs cdk on the wrapper first, then hands the 12-byte block to delete only when bit 0 of
    /// flags is set. Flags 1 or 3 do both steps; flags 0 or 2 run only cdk, and the memory stays
    /// with the caller. The incoming pointer is returned in every case.
    /// </summary>
    internal static unsafe void* HTTPBridgeWrapperDeletingDestructor(HTTPBridgeWrapper* c, uint flags)
    {
        cdk(c);
        if ((flags & 1) != 0)
        {
            delete(c, 12);
        }
        return c;
    }

    /// <summary>
    /// XML counterpart of DestroyHTTPBridgeWrapper: a non-null pointer goes through
    /// XMLWrapperDeletingDestructor with flags 1, and null is ignored.
    /// </summary>
    internal static unsafe void DestroyXMLWrapper(IXMLWrapper* instance)
    {
        XMLWrapper* c = (XMLWrapper*)instance;
        void* d = ( c != null ) ? XMLWrapperDeletingDestructor(c, 1) : null;
    }

    /// <summary>
    /// Runs cdq, then passes the 12-byte block to delete only if bit 0 of flags is set, and returns
    /// c either way.
    /// </summary>
    internal static unsafe void* XMLWrapperDeletingDestructor(XMLWrapper* c, uint flags)
    {
        cdq(c);
        if ((flags & 1) != 0)
        {
            delete(c, 12);
        }
        return c;
    }

    /// <summary>
    /// Fetches the parser held by the handle at offset 4 and returns its IsCQM answer for szXml
    /// after dmb converts it; the bool is marshaled to native callers as one byte. If the handle's
    /// target is null, m is null and the call on it throws.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool XMLIsCQM(XMLWrapper* c, sbyte* szXml)
    {
        XMLParser m = ParserRootGet((ri*)((byte*)c + 4));
        return m.IsCQM(dmb(szXml));
    }

    /// <summary>
    /// Same parser lookup as XMLIsCQM, returning GetCQMData for the dmb-converted text as a
    /// one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool XMLGetCQMData(XMLWrapper* c, sbyte* szXml)
    {
        XMLParser m = ParserRootGet((ri*)((byte*)c + 4));
        return m.GetCQMData(dmb(szXml));
    }

    /// <summary>
    /// Appends _Val to the CQMProcedure array through cev and drops the returned element pointer.
    /// </summary>
    internal static unsafe void ceu(std.rp *c, CQMProcedure *_Val)
    {
        cev(c, _Val);
    }

    /// <summary>
    /// Picks the append path by comparing the next-free pointer at offset 4 with the end-of-storage
    /// pointer at offset 8. If they differ, a spare slot exists and cew fills it. If they are
    /// equal, the array is full, so cji receives the array, the current end as the insert position
    /// and the value. The result is whatever the chosen path returns.
    /// </summary>
    internal static unsafe CQMProcedure* cev(std.rp *c, CQMProcedure* d)
    {
        CQMProcedure* i;
        CQMProcedure* r;
        CQMProcedure* m;
        if (*(CQMProcedure**)((byte*)c + 4) != *(CQMProcedure**)((byte*)c + 8))
        {
            i = cew(c, cjf(d));
        }
        else
        {
            m = cjf(d);
            r = cji(c, *(CQMProcedure**)((byte*)c + 4), m);
            i = r;
        }
        return i;
    }

    /// <summary>
    /// Fills the slot at the current end and advances that end. The address of the next-free field
    /// is taken once, so the cjh call (given the allocator from cgv) and the bump act on the same
    /// field. cgw has an empty body, so that call has no effect. The old end is returned as the new
    /// element, and the end moves by the 109-byte element size; an end at 2000 becomes 2109.
    /// </summary>
    internal static unsafe CQMProcedure* cew(std.rp *c, CQMProcedure* d)
    {
        CQMProcedure* m;
        CQMProcedure* p;
        CQMProcedure* r;
        CQMProcedure* t;
        CQMProcedure** i = (CQMProcedure**)((byte*)c + 4);
        p = cjf(d);
        r = cjg(*i);
        cjh(cgv(c), r, p);
        cgw(c, *i, *i);
        t = *i;
        *i = (CQMProcedure*)((byte*)*i + 109);
        m = t;
        return m;
    }

    /// <summary>
    /// Disposes of the CQMProcedure array's storage through cgx.
    /// </summary>
    internal static unsafe void cex(std.rp *c)
    {
        cgx(c);
    }

    /// <summary>
    /// Appends _Val to the CQMAlert array via cfa; the result is discarded.
    /// </summary>
    internal static unsafe void cez(std.ro *c, CQMAlert *_Val)
    {
        cfa(c, _Val);
    }

    /// <summary>
    /// Same two-path append as cev for CQMAlert: a spare slot goes to cfb, and a full array goes to
    /// cjq with the current end as position.
    /// </summary>
    internal static unsafe CQMAlert* cfa(std.ro *c, CQMAlert* d)
    {
        CQMAlert* i;
        CQMAlert* r;
        CQMAlert* m;
        if (*(CQMAlert**)((byte*)c + 4) != *(CQMAlert**)((byte*)c + 8))
        {
            i = cfb(c, cjn(d));
        }
        else
        {
            m = cjn(d);
            r = cjq(c, *(CQMAlert**)((byte*)c + 4), m);
            i = r;
        }
        return i;
    }

    /// <summary>
    /// Fills the end slot through cjp with the allocator from cgy, returns the old end, and
    /// advances it by 76 bytes, for example from 3000 to 3076.
    /// </summary>
    internal static unsafe CQMAlert* cfb(std.ro *c, CQMAlert* d)
    {
        CQMAlert* m;
        CQMAlert* p;
        CQMAlert* r;
        CQMAlert* t;
        CQMAlert** i = (CQMAlert**)((byte*)c + 4);
        p = cjn(d);
        r = cjo(*i);
        cjp(cgy(c), r, p);
        cgz(c, *i, *i);
        t = *i;
        *i = (CQMAlert*)((byte*)*i + 76);
        m = t;
        return m;
    }

    /// <summary>
    /// Disposes of the CQMAlert array through cha.
    /// </summary>
    internal static unsafe void cfc(std.ro *c)
    {
        cha(c);
    }

    /// <summary>
    /// Appends to the CQMForm array via cff and ignores the returned pointer.
    /// </summary>
    internal static unsafe void cfe(std.rn *c, CQMForm *_Val)
    {
        cff(c, _Val);
    }

    /// <summary>
    /// Spare slot goes to cfg; a full array (next-free equal to end) goes to cjy.
    /// </summary>
    internal static unsafe CQMForm* cff(std.rn *c, CQMForm* d)
    {
        CQMForm* i;
        CQMForm* r;
        CQMForm* m;
        if (*(CQMForm**)((byte*)c + 4) != *(CQMForm**)((byte*)c + 8))
        {
            i = cfg(c, cjv(d));
        }
        else
        {
            m = cjv(d);
            r = cjy(c, *(CQMForm**)((byte*)c + 4), m);
            i = r;
        }
        return i;
    }

    /// <summary>
    /// Fills the end slot via cjx with the allocator from chb, then advances the end by the
    /// 147-byte element size and returns the old end.
    /// </summary>
    internal static unsafe CQMForm* cfg(std.rn *c, CQMForm* d)
    {
        CQMForm* m;
        CQMForm* p;
        CQMForm* r;
        CQMForm* t;
        CQMForm** i = (CQMForm**)((byte*)c + 4);
        p = cjv(d);
        r = cjw(*i);
        cjx(chb(c), r, p);
        chc(c, *i, *i);
        t = *i;
        *i = (CQMForm*)((byte*)*i + 147);
        m = t;
        return m;
    }

    internal static unsafe void cfh(std.rn *c)
    {
        chd(c);
    }

    /// <summary>
    /// Appends to the CCDAProblem array through cfk.
    /// </summary>
    internal static unsafe void cfj(std.rm *c, CCDAProblem *_Val)
    {
        cfk(c, _Val);
    }

    /// <summary>
    /// A spare slot leads to cfl; otherwise ckg gets the array, the current end and the value.
    /// </summary>
    internal static unsafe CCDAProblem* cfk(std.rm *c, CCDAProblem* d)
    {
        CCDAProblem* i;
        CCDAProblem* r;
        CCDAProblem* m;
        if (*(CCDAProblem**)((byte*)c + 4) != *(CCDAProblem**)((byte*)c + 8))
        {
            i = cfl(c, ckd(d));
        }
        else
        {
            m = ckd(d);
            r = ckg(c, *(CCDAProblem**)((byte*)c + 4), m);
            i = r;
        }
        return i;
    }

    /// <summary>
    /// Fills the end slot through ckf and moves the end forward by 64 bytes; 4096 becomes 4160.
    /// </summary>
    internal static unsafe CCDAProblem* cfl(std.rm *c, CCDAProblem* d)
    {
        CCDAProblem* m;
        CCDAProblem* p;
        CCDAProblem* r;
        CCDAProblem* t;
        CCDAProblem** i = (CCDAProblem**)((byte*)c + 4);
        p = ckd(d);
        r = cke(*i);
        ckf(che(c), r, p);
        chf(c, *i, *i);
        t = *i;
        *i = (CCDAProblem*)((byte*)*i + 64);
        m = t;
        return m;
    }

    internal static unsafe void cfm(std.rm *c)
    {
        chg(c);
    }

    /// <summary>
    /// Appends to the CCDAMedication array through cfp.
    /// </summary>
    internal static unsafe void cfo(std.rl *c, CCDAMedication *_Val)
    {
        cfp(c, _Val);
    }

    /// <summary>
    /// Compares next-free with end of storage: room leads to cfq, a full array to cko.
    /// </summary>
    internal static unsafe CCDAMedication* cfp(std.rl *c, CCDAMedication* d)
    {
        CCDAMedication* i;
        CCDAMedication* r;
        CCDAMedication* m;
        if (*(CCDAMedication**)((byte*)c + 4) != *(CCDAMedication**)((byte*)c + 8))
        {
            i = cfq(c, ckl(d));
        }
        else
        {
            m = ckl(d);
            r = cko(c, *(CCDAMedication**)((byte*)c + 4), m);
            i = r;
        }
        return i;
    }

    /// <summary>
    /// Fills the slot via ckn with the allocator from chh and steps the end by 145 bytes.
    /// </summary>
    internal static unsafe CCDAMedication* cfq(std.rl *c, CCDAMedication* d)
    {
        CCDAMedication* m;
        CCDAMedication* p;
        CCDAMedication* r;
        CCDAMedication* t;
        CCDAMedication** i = (CCDAMedication**)((byte*)c + 4);
        p = ckl(d);
        r = ckm(*i);
        ckn(chh(c), r, p);
        chi(c, *i, *i);
        t = *i;
        *i = (CCDAMedication*)((byte*)*i + 145);
        m = t;
        return m;
    }

    internal static unsafe void cfr(std.rl *c)
    {
        chj(c);
    }

    /// <summary>
    /// Appends to the CCDAResult array through cfu.
    /// </summary>
    internal static unsafe void cft(std.rk *c, CCDAResult *_Val)
    {
        cfu(c, _Val);
    }

    /// <summary>
    /// Spare capacity leads to cfv; otherwise ckw handles the insert at the current end.
    /// </summary>
    internal static unsafe CCDAResult* cfu(std.rk *c, CCDAResult* d)
    {
        CCDAResult* i;
        CCDAResult* r;
        CCDAResult* m;
        if (*(CCDAResult**)((byte*)c + 4) != *(CCDAResult**)((byte*)c + 8))
        {
            i = cfv(c, ckt(d));
        }
        else
        {
            m = ckt(d);
            r = ckw(c, *(CCDAResult**)((byte*)c + 4), m);
            i = r;
        }
        return i;
    }

    /// <summary>
    /// Fills the end slot via ckv and moves the end by the 240-byte element size, returning the old
    /// end.
    /// </summary>
    internal static unsafe CCDAResult* cfv(std.rk *c, CCDAResult* d)
    {
        CCDAResult* m;
        CCDAResult* p;
        CCDAResult* r;
        CCDAResult* t;
        CCDAResult** i = (CCDAResult**)((byte*)c + 4);
        p = ckt(d);
        r = cku(*i);
        ckv(chk(c), r, p);
        chl(c, *i, *i);
        t = *i;
        *i = (CCDAResult*)((byte*)*i + 240);
        m = t;
        return m;
    }

    internal static unsafe void cfw(std.rk *c)
    {
        chm(c);
    }

    /// <summary>
    /// Appends to the CCDAAllergy array through cfz.
    /// </summary>
    internal static unsafe void cfy(std.rj *c, CCDAAllergy *_Val)
    {
        cfz(c, _Val);
    }

    /// <summary>
    /// Room leads to cga, and a full array leads to cle.
    /// </summary>
    internal static unsafe CCDAAllergy* cfz(std.rj *c, CCDAAllergy* d)
    {
        CCDAAllergy* i;
        CCDAAllergy* r;
        CCDAAllergy* m;
        if (*(CCDAAllergy**)((byte*)c + 4) != *(CCDAAllergy**)((byte*)c + 8))
        {
            i = cga(c, clb(d));
        }
        else
        {
            m = clb(d);
            r = cle(c, *(CCDAAllergy**)((byte*)c + 4), m);
            i = r;
        }
        return i;
    }

    /// <summary>
    /// Fills the end slot via cld with the allocator from chn and advances the end by 136 bytes.
    /// </summary>
    internal static unsafe CCDAAllergy* cga(std.rj *c, CCDAAllergy* d)
    {
        CCDAAllergy* m;
        CCDAAllergy* p;
        CCDAAllergy* r;
        CCDAAllergy* t;
        CCDAAllergy** i = (CCDAAllergy**)((byte*)c + 4);
        p = clb(d);
        r = clc(*i);
        cld(chn(c), r, p);
        cho(c, *i, *i);
        t = *i;
        *i = (CCDAAllergy*)((byte*)*i + 136);
        m = t;
        return m;
    }

    internal static unsafe void cgb(std.rj *c)
    {
        chp(c);
    }

    /// <summary>
    /// Turns the 32-bit integer stored at c back into a GCHandle and casts its target to XMLParser.
    /// The slot must hold a handle made by ParserRootInit or ParserRootCopy. A null target yields
    /// null, and a target of another type throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe XMLParser ParserRootGet(ri *c)
    {
        XMLParser d;
        nint i = new IntPtr(*(int*)c);
        GCHandle m = (GCHandle)i;
        d = (XMLParser)m.Target;
        return d;
    }

    /// <summary>
    /// Points the handle already stored at c at the parser held by r's handle, without allocating a
    /// new handle. Both slots then reach the same parser through separate handles, so freeing one
    /// with ParserRootFree leaves the other usable.
    /// </summary>
    internal static unsafe ri *ParserRootAssign(ri *c, ri *r)
    {
        XMLParser d = null;
        d = ParserRootGetConst(r);
        ri *i;
        nint m = new IntPtr(*(int*)c);
        GCHandle p = (GCHandle)m;
        p.Target = d;
        i = c;
        return i;
    }

    /// <summary>
    /// Retargets the existing handle at c to t and returns c. A null t leaves the slot holding a
    /// live handle with no target, which is different from a freed slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ri *ParserRootAssign(ri *c, XMLParser t)
    {
        ri *d;
        nint i = new IntPtr(*(int*)c);
        GCHandle m = (GCHandle)i;
        m.Target = t;
        d = c;
        return d;
    }

    /// <summary>
    /// Frees the handle stored at c and writes 0 into the slot, so the slot no longer names a
    /// handle. It needs ParserRootInit or ParserRootCopy again before any Get or Assign.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ParserRootFree(ri *c)
    {
        nint d = new IntPtr(*(int*)c);
        GCHandle i = (GCHandle)d;
        i.Free();
        *(int*)c = 0;
    }

    /// <summary>
    /// Allocates a fresh normal handle to the parser that r's handle targets and stores it in c, so
    /// c and r can be freed independently. The previous contents of c are not read.
    /// </summary>
    [SpecialName]
    internal static unsafe ri *ParserRootCopy(ri *c, ri *r)
    {
        nint d = new IntPtr(*(int*)r);
        IntPtr i;
        GCHandle m = (GCHandle)d;
        i = (nint)GCHandle.Alloc(m.Target);
        *(int*)c = i.ToInt32();
        return c;
    }

    /// <summary>
    /// Allocates a handle with a null target and stores it as an int at c. This must come before
    /// Assign or Get, which need a live handle to retarget or read.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe ri *ParserRootInit(ri *c)
    {
        IntPtr d = (nint)GCHandle.Alloc(null);
        *(int*)c = d.ToInt32();
        return c;
    }

    /// <summary>
    /// HTTP bridge counterpart of ParserRootGet: decodes the int at c into a GCHandle and casts its
    /// target.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Pelnomex.HTTPBridge.HTTPBridge HTTPBridgeRootGet(rh *c)
    {
        Pelnomex.HTTPBridge.HTTPBridge d;
        nint i = new IntPtr(*(int*)c);
        GCHandle m = (GCHandle)i;
        d = (Pelnomex.HTTPBridge.HTTPBridge)m.Target;
        return d;
    }

    /// <summary>
    /// Retargets c's existing handle to the bridge held by r's handle; no new handle is created.
    /// </summary>
    internal static unsafe rh *HTTPBridgeRootAssign(rh *c, rh *r)
    {
        Pelnomex.HTTPBridge.HTTPBridge d = null;
        d = HTTPBridgeRootGetConst(r);
        rh *i;
        nint m = new IntPtr(*(int*)c);
        GCHandle p = (GCHandle)m;
        p.Target = d;
        i = c;
        return i;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe rh *HTTPBridgeRootAssign(rh *c, Pelnomex.HTTPBridge.HTTPBridge t)
    {
        rh *d;
        nint i = new IntPtr(*(int*)c);
        GCHandle m = (GCHandle)i;
        m.Target = t;
        d = c;
        return d;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void HTTPBridgeRootFree(rh *c)
    {
        nint d = new IntPtr(*(int*)c);
        GCHandle i = (GCHandle)d;
        i.Free();
        *(int*)c = 0;
    }

    [SpecialName]
    internal static unsafe rh *HTTPBridgeRootCopy(rh *c, rh *r)
    {
        nint d = new IntPtr(*(int*)r);
        IntPtr i;
        GCHandle m = (GCHandle)d;
        i = (nint)GCHandle.Alloc(m.Target);
        *(int*)c = i.ToInt32();
        return c;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe rh *HTTPBridgeRootInit(rh *c)
    {
        IntPtr d = (nint)GCHandle.Alloc(null);
        *(int*)c = d.ToInt32();
        return c;
    }

    /// <summary>
    /// Empties an array of 24-byte std.ey elements but keeps its storage. After awq on the
    /// container base, the range from first to next-free goes to bkn, and next-free is then reset
    /// to first. End of storage is untouched, so capacity survives. An empty array passes an empty
    /// range.
    /// </summary>
    internal static unsafe void cgl(std.nb *c)
    {
        std.nh *d = (std.nh *)c;
        std.ey **i;
        std.ey **m = (std.ey **)d;
        i = (std.ey **)((byte*)d + 4);
        awq((std._Container_base0*)d);
        bkn(c, *m, *i);
        *i = *m;
    }

    internal static unsafe void cgo(std.rq *c, CCDAObservation *_Val)
    {
        cgp(c, _Val);
    }

    internal static unsafe CCDAObservation* cgp(std.rq *c, CCDAObservation* d)
    {
        CCDAObservation* i;
        CCDAObservation* p;
        CCDAObservation* r;
        if (*(CCDAObservation**)((byte*)c + 4) != *(CCDAObservation**)((byte*)c + 8))
        {
            i = cgq(c, clo(d));
        }
        else
        {
            p = clo(d);
            r = clr(c, *(CCDAObservation**)((byte*)c + 4), p);
            i = r;
        }
        return i;
    }

    internal static unsafe CCDAObservation* cgq(std.rq *c, CCDAObservation* d)
    {
        CCDAObservation* m;
        CCDAObservation* p;
        CCDAObservation* r;
        CCDAObservation* t;
        CCDAObservation** i = (CCDAObservation**)((byte*)c + 4);
        p = clo(d);
        r = clp(*i);
        clq(dvx(c), r, p);
        chx(c, *i, *i);
        t = *i;
        *i = (CCDAObservation*)((byte*)*i + 216);
        m = t;
        return m;
    }

    internal static unsafe void cgr(std.rq *c)
    {
        chy(c);
    }

    /// <summary>
    /// Passes the observation array referenced by the pointer at offset 0 to chy, only when that
    /// pointer is non-null.
    /// </summary>
    internal static unsafe void cgt(std.rr *c)
    {
        if (*(std.rq**)c != null)
        {
            chy(*(std.rq**)c);
        }
    }

    /// <summary>
    /// Calls bjw on the std.nb array referenced at offset 0, skipping a null pointer.
    /// </summary>
    internal static unsafe void cgu(std.rs *c)
    {
        if (*(std.nb**)c != null)
        {
            bjw(*(std.nb**)c);
        }
    }

    /// <summary>
    /// Returns the array's own address, cast by cie, as the allocator pointer used by cew, cif and
    /// cig.
    /// </summary>
    internal static unsafe std.rt* cgv(std.rp *c)
    {
        return cie((std.sc*)c);
    }

    /// <summary>
    /// Empty body; calls to it change nothing.
    /// </summary>
    internal static unsafe void cgw(std.rp *c, CQMProcedure *A_0, CQMProcedure *A_1)
    {
    }

    /// <summary>
    /// Leaves the CQMProcedure array with no storage. After awq, a non-null first pointer leads to
    /// cif over the used range [first, next-free), then cig with the full capacity in slots. All
    /// three pointers are then nulled, so a repeated call sees null and does nothing.
    /// </summary>
    internal static unsafe void cgx(std.rp *c)
    {
        std.ss *i = (std.ss *)c;
        CQMProcedure **d = (CQMProcedure **)i;
        CQMProcedure **p = (CQMProcedure **)((byte*)i + 4);
        CQMProcedure **m = (CQMProcedure **)((byte*)i + 8);
        awq((std._Container_base0*)i);
        uint r;
        if (*d != null)
        {
            cif(c, *d, *p);
            std.rt* s = cgv(c);
            CQMProcedure* t = *d;
            // Capacity in slots is the byte distance from first to end of storage divided by 109;
            // first 1000 and end 1436 give 436 / 109 = 4.
            r = (uint)(((byte*)*m - (byte*)*d) / 109);
            cig(s, t, r);
            *d = null;
            *p = null;
            *m = null;
        }
    }

    internal static unsafe std.ru* cgy(std.ro *c)
    {
        return cih((std.sd*)c);
    }

    internal static unsafe void cgz(std.ro *c, CQMAlert *A_0, CQMAlert *A_1)
    {
    }

    internal static unsafe void cha(std.ro *c)
    {
        std.st *i = (std.st *)c;
        CQMAlert **d = (CQMAlert **)i;
        CQMAlert **p = (CQMAlert **)((byte*)i + 4);
        CQMAlert **m = (CQMAlert **)((byte*)i + 8);
        awq((std._Container_base0*)i);
        uint r;
        if (*d != null)
        {
            cii(c, *d, *p);
            std.ru* s = cgy(c);
            CQMAlert* t = *d;
            // 76-byte slots: a 760-byte block gives 10.
            r = (uint)(((byte*)*m - (byte*)*d) / 76);
            cij(s, t, r);
            *d = null;
            *p = null;
            *m = null;
        }
    }

    internal static unsafe std.rv* chb(std.rn *c)
    {
        return cik((std.se*)c);
    }

    internal static unsafe void chc(std.rn *c, CQMForm *A_0, CQMForm *A_1)
    {
    }

    internal static unsafe void chd(std.rn *c)
    {
        std.su *i = (std.su *)c;
        CQMForm **d = (CQMForm **)i;
        CQMForm **p = (CQMForm **)((byte*)i + 4);
        CQMForm **m = (CQMForm **)((byte*)i + 8);
        awq((std._Container_base0*)i);
        uint r;
        if (*d != null)
        {
            cil(c, *d, *p);
            std.rv* s = chb(c);
            CQMForm* t = *d;
            // 147-byte slots: a 441-byte block gives 3.
            r = (uint)(((byte*)*m - (byte*)*d) / 147);
            cim(s, t, r);
            *d = null;
            *p = null;
            *m = null;
        }
    }

    internal static unsafe std.rw* che(std.rm *c)
    {
        return cin((std.sf*)c);
    }

    internal static unsafe void chf(std.rm *c, CCDAProblem *A_0, CCDAProblem *A_1)
    {
    }

    internal static unsafe void chg(std.rm *c)
    {
        std.sv *i = (std.sv *)c;
        CCDAProblem **d = (CCDAProblem **)i;
        CCDAProblem **p = (CCDAProblem **)((byte*)i + 4);
        CCDAProblem **m = (CCDAProblem **)((byte*)i + 8);
        awq((std._Container_base0*)i);
        uint r;
        if (*d != null)
        {
            cio(c, *d, *p);
            std.rw* s = che(c);
            CCDAProblem* t = *d;
            // Shifting right by 6 divides by the 64-byte element size; a 640-byte block gives 10
            // slots.
            r = (uint)(((byte*)*m - (byte*)*d) >> 6);
            cip(s, t, r);
            *d = null;
            *p = null;
            *m = null;
        }
    }

    internal static unsafe std.rx* chh(std.rl *c)
    {
        return ciq((std.sg*)c);
    }

    internal static unsafe void chi(std.rl *c, CCDAMedication *A_0, CCDAMedication *A_1)
    {
    }

    internal static unsafe void chj(std.rl *c)
    {
        std.sw *i = (std.sw *)c;
        CCDAMedication **d = (CCDAMedication **)i;
        CCDAMedication **p = (CCDAMedication **)((byte*)i + 4);
        CCDAMedication **m = (CCDAMedication **)((byte*)i + 8);
        awq((std._Container_base0*)i);
        uint r;
        if (*d != null)
        {
            cir(c, *d, *p);
            std.rx* s = chh(c);
            CCDAMedication* t = *d;
            // 145-byte slots: a 290-byte block gives 2.
            r = (uint)(((byte*)*m - (byte*)*d) / 145);
            cis(s, t, r);
            *d = null;
            *p = null;
            *m = null;
        }
    }

    internal static unsafe std.ry* chk(std.rk *c)
    {
        return cit((std.sh*)c);
    }

    internal static unsafe void chl(std.rk *c, CCDAResult *A_0, CCDAResult *A_1)
    {
    }

    internal static unsafe void chm(std.rk *c)
    {
        std.sx *i = (std.sx *)c;
        CCDAResult **d = (CCDAResult **)i;
        CCDAResult **p = (CCDAResult **)((byte*)i + 4);
        CCDAResult **m = (CCDAResult **)((byte*)i + 8);
        awq((std._Container_base0*)i);
        uint r;
        if (*d != null)
        {
            ciu(c, *d, *p);
            std.ry* s = chk(c);
            CCDAResult* t = *d;
            // 240-byte slots: a 720-byte block gives 3.
            r = (uint)(((byte*)*m - (byte*)*d) / 240);
            civ(s, t, r);
            *d = null;
            *p = null;
            *m = null;
        }
    }

    internal static unsafe std.rz* chn(std.rj *c)
    {
        return ciw((std.si*)c);
    }

    internal static unsafe void cho(std.rj *c, CCDAAllergy *A_0, CCDAAllergy *A_1)
    {
    }

    internal static unsafe void chp(std.rj *c)
    {
        std.sy *i = (std.sy *)c;
        CCDAAllergy **d = (CCDAAllergy **)i;
        CCDAAllergy **p = (CCDAAllergy **)((byte*)i + 4);
        CCDAAllergy **m = (CCDAAllergy **)((byte*)i + 8);
        awq((std._Container_base0*)i);
        uint r;
        if (*d != null)
        {
            cix(c, *d, *p);
            std.rz* s = chn(c);
            CCDAAllergy* t = *d;
            // 136-byte slots: a 544-byte block gives 4.
            r = (uint)(((byte*)*m - (byte*)*d) / 136);
            ciy(s, t, r);
            *d = null;
            *p = null;
            *m = null;
        }
    }

    /// <summary>
    /// Reads the parser from the handle at c the same way ParserRootGet does; ParserRootAssign uses
    /// it to fetch the source object.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe XMLParser ParserRootGetConst(ri *c)
    {
        XMLParser d;
        nint i = new IntPtr(*(int*)c);
        GCHandle m = (GCHandle)i;
        d = (XMLParser)m.Target;
        return d;
    }

    /// <summary>
    /// Same read as HTTPBridgeRootGet; HTTPBridgeRootAssign uses it for the source bridge.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Pelnomex.HTTPBridge.HTTPBridge HTTPBridgeRootGetConst(rh *c)
    {
        Pelnomex.HTTPBridge.HTTPBridge d;
        nint i = new IntPtr(*(int*)c);
        GCHandle m = (GCHandle)i;
        d = (Pelnomex.HTTPBridge.HTTPBridge)m.Target;
        return d;
    }

    /// <summary>
    /// Gives a std.ey array fresh storage for _Newcapacity elements from bmu, using the allocator
    /// from bju, and marks it empty. First and next-free both point at the block, and end of
    /// storage lies _Newcapacity * 24 bytes further on; 5 gives 120. The previous pointer values
    /// are not read.
    /// </summary>
    internal static unsafe void chs(std.nb *c, uint _Newcapacity)
    {
        std.ey *r;
        std.nh *i = (std.nh *)c;
        std.ey **d = (std.ey **)i;
        std.ey **p = (std.ey **)((byte*)i + 4);
        std.ey **m = (std.ey **)((byte*)i + 8);
        r = bmu(bju(c), _Newcapacity);
        *d = r;
        *p = r;
        *m = (std.ey *)((byte*)r + (int)_Newcapacity * 24);
    }

    /// <summary>
    /// Hands _Right's allocator, obtained through dtm, to cma together with this array's allocator,
    /// then passes _Right's first and next-free pointers to cmb. The unnamed third parameter is not
    /// read.
    /// </summary>
    internal static unsafe void cht(std.nb *c, std.nb *_Right, std.eb __unnamed001)
    {
        std.nh *i = (std.nh *)_Right;
        std.nc *d = dtm(_Right);
        cma(bju(c), d);
        cmb(c, *(std.ey **)i, *(std.ey **)((byte*)i + 4));
    }

    /// <summary>
    /// Calls bjw on this array first, then passes both allocators to cmd and both arrays to ciz.
    /// The unnamed third parameter is not read.
    /// </summary>
    internal static unsafe void chu(std.nb *c, std.nb *_Right, std._Equal_allocators __unnamed001)
    {
        bjw(c);
        std.nc *i = bju(_Right);
        std.nc *d = bju(c);
        cmd(d, i);
        ciz((std.nh *)c, (std.nh *)_Right);
    }

    /// <summary>
    /// Returns c unchanged; _Al is not read.
    /// </summary>
    internal static unsafe std.nc *chv(std.nc *c, std.nc *_Al)
    {
        return c;
    }

    /// <summary>
    /// Allocator access for the observation array via cja; cia uses it on _Right, while the other
    /// observation routines use dvx, which goes through dwf.
    /// </summary>
    internal static unsafe std.sa* chw(std.rq *c)
    {
        return cja((std.sj*)c);
    }

    internal static unsafe std.sa* dvx(std.rq *c)
    {
        return dwf((std.sj*)c);
    }

    internal static unsafe void chx(std.rq *c, CCDAObservation *A_0, CCDAObservation *A_1)
    {
    }

    /// <summary>
    /// Same teardown as cgx for CCDAObservation. Here m names next-free and p names end of storage,
    /// but the offsets match the other arrays. 864 bytes of storage give 864 / 216 = 4 slots.
    /// </summary>
    internal static unsafe void chy(std.rq *c)
    {
        std.sk *i = (std.sk *)c;
        CCDAObservation **d = (CCDAObservation **)i;
        CCDAObservation **m = (CCDAObservation **)((byte*)i + 4);
        CCDAObservation **p = (CCDAObservation **)((byte*)i + 8);
        awq((std._Container_base0*)i);
        uint r;
        if (*d != null)
        {
            cjc(c, *d, *m);
            std.sa* t = dvx(c);
            CCDAObservation* s = *d;
            r = (uint)(((byte*)*p - (byte*)*d) / 216);
            cje(t, s, r);
            *d = null;
            *m = null;
            *p = null;
        }
    }

    /// <summary>
    /// Sets fresh observation storage from cjd: first and next-free point at the block, and end of
    /// storage sits _Newcapacity * 216 bytes further on; 3 gives 648.
    /// </summary>
    internal static unsafe void chz(std.rq *c, uint _Newcapacity)
    {
        CCDAObservation* r;
        std.sk *i = (std.sk *)c;
        CCDAObservation **d = (CCDAObservation **)i;
        CCDAObservation **p = (CCDAObservation **)((byte*)i + 4);
        CCDAObservation **m = (CCDAObservation **)((byte*)i + 8);
        r = cjd(dvx(c), _Newcapacity);
        *d = r;
        *p = r;
        *m = (CCDAObservation*)((byte*)r + (int)_Newcapacity * 216);
    }

    /// <summary>
    /// Passes _Right's allocator from chw to cme with this array's allocator, then passes _Right's
    /// used range to cmf.
    /// </summary>
    internal static unsafe void cia(std.rq *c, std.rq *_Right, std.eb __unnamed001)
    {
        std.sk *i = (std.sk *)_Right;
        std.sa *d = chw(_Right);
        cme(dvx(c), d);
        cmf(c, *(CCDAObservation**)i, *(CCDAObservation**)((byte*)i + 4));
    }

    /// <summary>
    /// Runs chy on this array before cmh and cjb receive the two allocators and the two arrays.
    /// </summary>
    internal static unsafe void cib(std.rq *c, std.rq *_Right, std._Equal_allocators __unnamed001)
    {
        chy(c);
        std.sa *d = dvx(_Right);
        std.sa *i = dvx(c);
        cmh(i, d);
        cjb((std.sk *)c, (std.sk *)_Right);
    }

    /// <summary>
    /// Returns c; _Al is not read.
    /// </summary>
    internal static unsafe std.sa *cic(std.sa *c, std.sa *_Al)
    {
        return c;
    }

    /// <summary>
    /// Fills c from _Right. The result of aza(_Right) goes to cmi along with dsw(c). The int at
    /// byte offset 16 of _Right (16 / 4 picks the fifth int) becomes the unsigned count i. bkh then
    /// receives c, the pointer from azg and that count.
    /// </summary>
    internal static unsafe void cid(std.ey *c, std.ey *_Right, std.eb __unnamed001)
    {
        std.hp *m;
        sbyte *d;
        uint i;
        m = aza(_Right);
        cmi(dsw((std.ey *)c), m);
        i = (uint)(*((int*)_Right + 16 / 4));
        d = azg((std.hj *)_Right);
        bkh((std.ey *)c, d, i);
    }

    /// <summary>
    /// A plain pointer cast; no object is created.
    /// </summary>
    internal static unsafe std.rt* cie(std.sc *c)
    {
        return (std.rt*)c;
    }

    /// <summary>
    /// Passes the used range and the array's allocator to cmj.
    /// </summary>
    internal static unsafe void cif(std.rp *c, CQMProcedure *_First, CQMProcedure *_Last)
    {
        cmj(_First, _Last, cgv(c));
    }

    /// <summary>
    /// Multiplies the slot count by 109 to get bytes before calling bat; 4 slots become 436. The
    /// allocator argument is not read.
    /// </summary>
    internal static unsafe void cig(std.rt *c, CQMProcedure *_Ptr, uint _Count)
    {
        bat(_Ptr, _Count * 109);
    }

    internal static unsafe std.ru* cih(std.sd *c)
    {
        return (std.ru*)c;
    }

    /// <summary>
    /// Passes the CQMAlert range and allocator to cmk.
    /// </summary>
    internal static unsafe void cii(std.ro *c, CQMAlert *_First, CQMAlert *_Last)
    {
        cmk(_First, _Last, cgy(c));
    }

    /// <summary>
    /// 76 bytes per slot, so 10 slots pass 760.
    /// </summary>
    internal static unsafe void cij(std.ru *c, CQMAlert *_Ptr, uint _Count)
    {
        bat(_Ptr, _Count * 76);
    }

    internal static unsafe std.rv* cik(std.se *c)
    {
        return (std.rv*)c;
    }

    internal static unsafe void cil(std.rn *c, CQMForm *_First, CQMForm *_Last)
    {
        cml(_First, _Last, chb(c));
    }

    /// <summary>
    /// 147 bytes per slot, so 3 slots pass 441.
    /// </summary>
    internal static unsafe void cim(std.rv *c, CQMForm *_Ptr, uint _Count)
    {
        bat(_Ptr, _Count * 147);
    }

    internal static unsafe std.rw* cin(std.sf *c)
    {
        return (std.rw*)c;
    }

    internal static unsafe void cio(std.rm *c, CCDAProblem *_First, CCDAProblem *_Last)
    {
        cmm(_First, _Last, che(c));
    }

    /// <summary>
    /// 64 bytes per slot, so 10 slots pass 640.
    /// </summary>
    internal static unsafe void cip(std.rw *c, CCDAProblem *_Ptr, uint _Count)
    {
        bat(_Ptr, _Count * 64);
    }

    internal static unsafe std.rx* ciq(std.sg *c)
    {
        return (std.rx*)c;
    }

    /// <summary>
    /// Passes the CCDAMedication range [_First, _Last) and the allocator from chh to cmn.
    /// </summary>
    internal static unsafe void cir(std.rl *c, CCDAMedication *_First, CCDAMedication *_Last)
    {
        cmn(_First, _Last, chh(c));
    }
}
