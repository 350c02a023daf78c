<?xml version="1.0" encoding="UTF-8"?>
<!-- Example input: shows a C-CDA document as HTML, its title, patient and each section's narrative. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:n1="urn:hl7-org:v3">
  <xsl:output method="html" indent="yes" encoding="UTF-8"/>
  <xsl:template match="/n1:ClinicalDocument">
    <html>
      <head><title><xsl:value-of select="n1:title"/></title></head>
      <body>
        <h1><xsl:value-of select="n1:title"/></h1>
        <p>Patient: <xsl:value-of select="n1:recordTarget/n1:patientRole/n1:patient/n1:name/n1:given[1]"/>
          <xsl:text> </xsl:text><xsl:value-of select="n1:recordTarget/n1:patientRole/n1:patient/n1:name/n1:family"/></p>
        <xsl:for-each select="n1:component/n1:structuredBody/n1:component/n1:section">
          <h2><xsl:value-of select="n1:title"/></h2>
          <xsl:apply-templates select="n1:text"/>
        </xsl:for-each>
      </body>
    </html>
  </xsl:template>
  <xsl:template match="n1:table"><table border="1"><xsl:apply-templates/></table></xsl:template>
  <xsl:template match="n1:thead"><thead><xsl:apply-templates/></thead></xsl:template>
  <xsl:template match="n1:tbody"><tbody><xsl:apply-templates/></tbody></xsl:template>
  <xsl:template match="n1:tr"><tr><xsl:apply-templates/></tr></xsl:template>
  <xsl:template match="n1:th"><th><xsl:apply-templates/></th></xsl:template>
  <xsl:template match="n1:td"><td><xsl:apply-templates/></td></xsl:template>
  <xsl:template match="n1:list"><ul><xsl:apply-templates/></ul></xsl:template>
  <xsl:template match="n1:item"><li><xsl:apply-templates/></li></xsl:template>
</xsl:stylesheet>
