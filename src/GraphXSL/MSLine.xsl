<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output omit-xml-declaration="yes"/>
  <xsl:param name="caption"/>
  <xsl:param name="subcaption"/>
  <xsl:param name="showname"/>
  <xsl:param name="dataset"/>
  <xsl:template match="/">
    <chart caption="{$caption}" subCaption="{$subcaption}">
      <categories>
        <xsl:for-each select="/*/*">
          <category label="{*[name()=$showname]}"/>
        </xsl:for-each>
      </categories>
      <xsl:value-of select="$dataset" disable-output-escaping="yes"/>
    </chart>
  </xsl:template>
</xsl:stylesheet>
